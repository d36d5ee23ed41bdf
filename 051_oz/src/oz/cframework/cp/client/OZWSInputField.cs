/*
 * Holds a named input field as an attribute list: the constructor stores the name under NAME when
 * one is given, read refills the class id and attributes from a stream, and ToString returns that
 * NAME attribute.
 */
using common.io;

namespace oz.cframework.cp.client {

    internal class OZWSInputField : OZJNIEnable {

        public OZWSInputField() : this((string)null) {
        }

        public OZWSInputField(string _name) {
            attr_list = new oz.client.util.CJOZAttributeList();
            if(_name!=null) attr_list.put("NAME",_name);
        }

        public override void read(CJDataInputStream ins)  {
                                                              classId = ins.readInt();
                                                              attr_list.read(ins);
        }
        
        override public string ToString() {
            return attr_list.get("NAME");
        }
    }
}
