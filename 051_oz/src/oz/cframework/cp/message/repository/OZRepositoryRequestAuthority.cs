/*
 * Carries a permission request for one user or group against one item or category. write sends the
 * base message fields, then the operation code, then the fields that code needs, and read consumes
 * them in exactly that order. The two switches must stay in step, because the stream holds no
 * field names. A code not listed in the switch sends or receives nothing after the code itself.
 */
using common.io;
using System;

namespace oz.cframework.cp.message.repository {
    class OZRepositoryRequestAuthority : OZCPRequestAbstract {
        protected String userName;
        protected String password;
        protected int gid;
        protected int uid;
        /// <summary>
        /// Each request sends only one of uid or gid, chosen by the operation code. On read, the
        /// field not sent keeps whatever value it already had.
        /// </summary>
        protected int itemId;
        protected int cid;
        /// <summary>
        /// Travels as a single byte, and only with the four update codes.
        /// </summary>
        protected byte perm;

        public OZRepositoryRequestAuthority()
            : base() {
            // The name passed to the base is a fixed string in oz.framework rather than this
            // type's oz.cframework namespace, so moving or renaming the C# class does not change
            // it.
            setClassName("oz.framework.cp.message.repository.OZRepositoryRequestAuthority");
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

        public int getItemId() {
            return itemId;
        }

        public void setItemId(int s) {
            itemId = s;
        }

        public int getCid() {
            return cid;
        }

        public void setCid(int s) {
            cid = s;
        }

        public byte getPermission() {
            return perm;
        }

        public void setPermission(byte s) {
            perm = s;
        }

        public override void read(common.io.CJDataInputStream s) {
            // The base fields come first because write sends them before the operation code;
            // reading the code first would misalign every later field.
            base.read(s);
            this.setType(s.readInt());
            switch (this.type) {
                // In the update layout the target id comes first, then the item id, then the
                // permission byte. For example, a user grant on item 42 sends 133, the uid, 42,
                // and then the byte.
                case OZRepositoryConst.UPDATE_ITEM_USER_AUTH:
                    this.setUid(s.readInt());
                    this.setItemId(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.UPDATE_ITEM_GROUP_AUTH:
                    this.setGid(s.readInt());
                    this.setItemId(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                // The queries reverse the order of the update layout: the item id comes before the
                // user or group id, and no permission byte is sent.
                case OZRepositoryConst.GET_USER_AUTH_ITEM:
                    this.setItemId(s.readInt());
                    this.setUid(s.readInt());
                    break;
                case OZRepositoryConst.GET_GROUP_AUTH_ITEM:
                    this.setItemId(s.readInt());
                    this.setGid(s.readInt());
                    break;
                // The category cases mirror the item cases above, with cid in place of itemId.
                case OZRepositoryConst.UPDATE_CATEGORY_USERAUTH:
                    this.setUid(s.readInt());
                    this.setCid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.UPDATE_CATEGORY_GROUPAUTH:
                    this.setGid(s.readInt());
                    this.setCid(s.readInt());
                    this.setPermission(s.readByte());
                    break;
                case OZRepositoryConst.GET_USERAUTH_CATEGORY:
                    this.setCid(s.readInt());
                    this.setUid(s.readInt());
                    break;
                case OZRepositoryConst.GET_GROUPAUTH_CATEGORY:
                    this.setCid(s.readInt());
                    this.setGid(s.readInt());
                    break;
            }
        }

        /// <summary>
        /// Must match read case for case. Adding a code or a field to one switch but not the other
        /// makes every field after the change decode from the wrong position.
        /// </summary>
        public override void write(common.io.CJDataOutputStream s) {
            base.write(s);
            s.writeInt(this.getType());
            switch (this.type) {
                case OZRepositoryConst.UPDATE_ITEM_USER_AUTH:
                    s.writeInt(this.getUid());
                    s.writeInt(this.getItemId());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.UPDATE_ITEM_GROUP_AUTH:
                    s.writeInt(this.getGid());
                    s.writeInt(this.getItemId());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_USER_AUTH_ITEM:
                    s.writeInt(this.getItemId());
                    s.writeInt(this.getUid());
                    break;
                case OZRepositoryConst.GET_GROUP_AUTH_ITEM:
                    s.writeInt(this.getItemId());
                    s.writeInt(this.getGid());
                    break;
                case OZRepositoryConst.UPDATE_CATEGORY_USERAUTH:
                    s.writeInt(this.getUid());
                    s.writeInt(this.getCid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.UPDATE_CATEGORY_GROUPAUTH:
                    s.writeInt(this.getGid());
                    s.writeInt(this.getCid());
                    s.writeByte(this.getPermission());
                    break;
                case OZRepositoryConst.GET_USERAUTH_CATEGORY:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getUid());
                    break;
                case OZRepositoryConst.GET_GROUPAUTH_CATEGORY:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getGid());
                    break;
            }

        }

        public void _printOut() {

        }
    }
}
