/*
 * Models a table component whose four settings (automatic splitting, grouping, and left and right
 * grouping counts) are kept in the inherited property map rather than in fields. Building a new
 * component writes defaults for all four. Building from a stream fills in only the keys the stream
 * left absent. The copy constructor adds nothing beyond the base copy. Each setter stores back the
 * map that the Put call returns.
 */
using System;
using common.io;

namespace OZWPFViewer
{
    class TableComponent : BaseComponent
    {
        public TableComponent(ComponentContainer p)
            : this(p, true)
        {
        }
        public TableComponent(ComponentContainer p, bool useDefault)
            : base(p, useDefault)
        {
            setAutoSplit(false);
            setGrouping(false);
            setLeftGroupingCount(0);
            setRightGroupingCount(0);
        }
        public TableComponent(TableComponent comp, ComponentContainer p)
            : base(comp, p)
        {   }

        public TableComponent(ComponentContainer p, CJDataInputStream ins, int version) :
            this(p, ins, version, null)
        {
        }
        /// <summary>
        /// After the base constructor reads the stream, any missing key gets false or 0 so the
        /// getters find a stored value; keys read from the stream keep their values.
        /// </summary>
        public TableComponent(ComponentContainer p, CJDataInputStream ins, int version, PropertyMap<PropertyValue> props) :
            base(p, ins, version, props)
        {
            if (!properties.ContainKey(AutoSplitKey))
            {
                setAutoSplit(false);
            }
            if (!properties.ContainKey(GroupingKey))
            {
                setGrouping(false);
            }
            if (!properties.ContainKey(LeftGroupingCountKey))
            {
                setLeftGroupingCount(0);
            }
            if (!properties.ContainKey(RightGroupingCountKey))
            {
                setRightGroupingCount(0);
            }

        }

        /// <summary>
        /// PrepareClone runs before the copy constructor builds the new component for container p.
        /// </summary>
        public override Component Clone(ComponentContainer p)
        {
            PrepareClone();
            TableComponent c = new TableComponent(this, p);
            return c;
        }

        public Boolean getAutoSplit()
        {
            return properties.GetBool(AutoSplitKey);
        }
        public void setAutoSplit(Boolean b)
        {
            // properties is reassigned to whatever map PutBool returns, and the other setters do
            // the same with their Put calls.
            properties = properties.PutBool(AutoSplitKey, b);
        }

        public Boolean getGrouping()
        {
            return properties.GetBool(GroupingKey);
        }
        public void setGrouping(Boolean b)
        {
            properties = properties.PutBool(GroupingKey, b);
        }

        public int getRightGroupingCount()
        {
            return properties.GetInt(RightGroupingCountKey);
        }
        public void setRightGroupingCount(int i)
        {
            properties = properties.PutInt(RightGroupingCountKey, i);
        }

        public int getLeftGroupingCount()
        {
            return properties.GetInt(LeftGroupingCountKey);
        }
        public void setLeftGroupingCount(int i)
        {
            properties = properties.PutInt(LeftGroupingCountKey, i);
        }
    }
}
