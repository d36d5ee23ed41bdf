/*
 * Carries requests that return lists or details of categories, filtered by parent, by user or
 * group permission, or by user name. write sends the base fields, the operation code, then the
 * fields for that code, and read takes them in the same order. Codes not in the switch carry
 * nothing after the code. GET_ITEMLIST_WITH_PERMISSION_GROUP is listed with an empty case and also
 * carries nothing.
 */
using System;
using common.io;

namespace oz.cframework.cp.message.repository {
    class OZRepositoryRequestCategoryList : OZCPRequestAbstract {
        protected int				    cid;
        protected int                	uid;
        protected int                   gid;
        /// <summary>
        /// Sent as one byte, only with the four permission list codes.
        /// </summary>
        protected byte                  perm;
        /// <summary>
        /// Sent only with GET_CATEGORYLIST_OVER_VIEW_IN_ROOT; its accessors sit at the end of the
        /// class.
        /// </summary>
        protected String                userName;

        public OZRepositoryRequestCategoryList()
            : base() {
            // A fixed string in oz.framework, not this type's C# namespace, so moving the class
            // leaves it unchanged.
            setClassName("oz.framework.cp.message.repository.OZRepositoryRequestCategoryList");
        }

        public int getCid() {
            return cid;
        }

        public void setCid(int s) {
            cid = s;
        }

        public int getGid() {
            return gid;
        }

        public void setGid(int s) {
            gid = s;
        }

        public int getUid() {
            return uid;
        }

        public void setUid(int s) {
            uid = s;
        }

        public byte getPermission() {
            return perm;
        }

        public void setPermission(byte s) {
            perm = s;
        }

        public override void read(common.io.CJDataInputStream s) {
            base.read(s);
            this.setType(s.readInt());
            switch (this.type) {
                case OZRepositoryConst.GET_CATEGORY_LIST_CATEGORY:
                    this.setCid(s.readInt());
                    break;
                // Here the user or group id comes before the category id. The WITH_PERMISSION
                // cases below carry the same three values but send the category id first, so each
                // layout must be kept as it is.
                case OZRepositoryConst.GET_CATEGORYLIST_USERAUTH:
                    this.setUid(s.readInt());
                    this.setCid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_GROUPAUTH:
                    this.setGid(s.readInt());
                    this.setCid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.GET_CATEGORYINFO:
                    this.setCid(s.readInt());
                    break;
                // Category id first, then the user id, then the permission byte; this is the
                // reverse of GET_CATEGORYLIST_USERAUTH.
                case OZRepositoryConst.GET_CATEGORYLIST_WITH_PERMISSION_USER:
                    this.setCid(s.readInt());
                    this.setUid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_WITH_PERMISSION_GROUP:
                    this.setCid(s.readInt());
                    this.setGid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                // Only a user name string is sent, with no ids.
                case OZRepositoryConst.GET_CATEGORYLIST_OVER_VIEW_IN_ROOT:
                    this.setUserName(s.readString());
                    break;
                // This empty case leaves only the operation code on the stream.
                case OZRepositoryConst.GET_ITEMLIST_WITH_PERMISSION_GROUP:
                    break;
            }

        }

        /// <summary>
        /// Mirrors read field for field. Keeping the two switches identical is the only thing that
        /// lets the receiver find where each value starts.
        /// </summary>
        public override void write(common.io.CJDataOutputStream s) {
            base.write(s);
            s.writeInt(this.getType());
            switch (this.type) {
                case OZRepositoryConst.GET_CATEGORY_LIST_CATEGORY:
                    s.writeInt(this.getCid());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_USERAUTH:
                    s.writeInt(this.getUid());
                    s.writeInt(this.getCid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_GROUPAUTH:
                    s.writeInt(this.getGid());
                    s.writeInt(this.getCid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_CATEGORYINFO:
                    s.writeInt(this.getCid());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_WITH_PERMISSION_USER:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getUid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_WITH_PERMISSION_GROUP:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getGid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_CATEGORYLIST_OVER_VIEW_IN_ROOT:
                    s.writeString(this.getUserName());
                    break;
                case OZRepositoryConst.GET_ITEMLIST_WITH_PERMISSION_GROUP:
                    break;
            }
        }

        public void _printOut() {

        }

        public void setUserName(String s) {
            this.userName = s;
        }

        public String getUserName() {
            return this.userName;
        }
    }
}
