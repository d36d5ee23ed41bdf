/*
 * Carries a category request: create, delete, rename, move under a new parent, add or remove an
 * administrator, count items, or look up an id from a path. write sends the base message fields,
 * then the operation code, then the fields for that code, and read takes them back in the same
 * order. The two switches must therefore list the same cases with the same field order.
 */
using System;
using common.io;

namespace oz.cframework.cp.message.repository {
    class OZRepositoryRequestCategory : OZCPRequestAbstract {
        /// <summary>
        /// The fields filled depend on the operation code. Any field a code does not send keeps its
        /// earlier value after read.
        /// </summary>
        protected String				categoryName;
        protected String                categoryPath;
        /// <summary>
        /// Parent category id, sent only with the create and move codes.
        /// </summary>
        protected int					upperCid;
        protected int					cid;
        /// <summary>
        /// Sent only with the add and remove category administrator codes.
        /// </summary>
        protected int					userId;

        public OZRepositoryRequestCategory()
            : base() {
            // A fixed string in oz.framework, not this type's C# namespace, so moving the class
            // leaves it unchanged.
            setClassName("oz.framework.cp.message.repository.OZRepositoryRequestCategory");
        }

        public String getCategoryName() {
            return categoryName;
        }

        public void setCategoryName(String s) {
            categoryName = s;
        }

        public int getUpperCid() {
            return upperCid;
        }

        public void setUpperCid(int s) {
            upperCid = s;
        }

        public int getCid() {
            return cid;
        }

        public void setCid(int s) {
            cid = s;
        }

        public int getUserId() {
            return userId;
        }

        public void setUserId(int s) {
            userId = s;
        }

        public void setCategoryPath(String s)
        {
            this.categoryPath =  s;
        }

        public String getCategoryPath()
        {
            return this.categoryPath;
        }

        public override void read(common.io.CJDataInputStream s) {
            base.read(s);
            this.setType(s.readInt());
            switch (this.type) {
                // Both create codes share one layout: the name string, then the parent id.
                case OZRepositoryConst.CREATE_CATEGORY:
                case OZRepositoryConst.CREATE_FULL_CATEGORY:
                    this.setCategoryName(s.readString());
                    this.setUpperCid(s.readInt());
                    break;
                case OZRepositoryConst.DELETE_CATEGORY:
                case OZRepositoryConst.GET_ITEMCOUNT_IN_CATEGORY:
                    this.setCid(s.readInt());
                    break;
                // Move sends the category being moved first and its new parent second; swapping
                // them would move the wrong category.
                case OZRepositoryConst.UPDATE_UPPER_CATEGORYID:
                    this.setCid(s.readInt());
                    this.setUpperCid(s.readInt());
                    break;
                // Rename puts the id before the name, the reverse of the create layout.
                case OZRepositoryConst.UPDATE_CATEGORYNAME:
                    this.setCid(s.readInt());
                    this.setCategoryName(s.readString());
                    break;
                case OZRepositoryConst.NR_ADD_CATEGORY_ADMIN:
                case OZRepositoryConst.NR_REMOVE_CATEGORY_ADMIN:
                    this.setCid(s.readInt());
                    this.setUserId(s.readInt());
                    break;
                // Path lookup sends only a path string, no numeric id.
                case OZRepositoryConst.GET_CATEGORYID:
                    this.setCategoryPath(s.readString());
                    break;
            }
        }

        /// <summary>
        /// Mirrors read. Any case or field order changed in one method must change in the other, or
        /// the receiver misreads everything after the code.
        /// </summary>
        public override void write(common.io.CJDataOutputStream s) {
            base.write(s);
            s.writeInt(this.getType());
            switch (this.type) {
                case OZRepositoryConst.CREATE_CATEGORY:
                case OZRepositoryConst.CREATE_FULL_CATEGORY:
                    s.writeString(this.getCategoryName());
                    s.writeInt(this.getUpperCid());
                    break;
                case OZRepositoryConst.DELETE_CATEGORY:
                case OZRepositoryConst.GET_ITEMCOUNT_IN_CATEGORY:
                    s.writeInt(this.getCid());
                    break;
                case OZRepositoryConst.UPDATE_UPPER_CATEGORYID:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getUpperCid());
                    break;
                case OZRepositoryConst.UPDATE_CATEGORYNAME:
                    s.writeInt(this.getCid());
                    s.writeString(this.getCategoryName());
                    break;
                case OZRepositoryConst.NR_ADD_CATEGORY_ADMIN:
                case OZRepositoryConst.NR_REMOVE_CATEGORY_ADMIN:
                    s.writeInt(this.getCid());
                    s.writeInt(this.getUserId());
                    break;
                case OZRepositoryConst.GET_CATEGORYID:
                    s.writeString(this.getCategoryPath());
                    break;
            }
        }

        public void _printOut() {

        }
    }
}
