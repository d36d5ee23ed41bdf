using common.io;

namespace oz.cframework.cp.client {

    /// <summary>
    /// A web-service data accessor of a data set: its attributes, read from the stream after a class
    /// id, and the input fields it takes.
    /// </summary>
    internal class OZWSDAC : OZJNIEnable {

        private readonly OZList<OZWSInputField> inputFields = new OZList<OZWSInputField>();

        public OZWSDAC() {
            attr_list = new oz.client.util.CJOZAttributeList();
        }

        public void add(OZWSInputField field) {
            inputFields.add(field);
        }

        public override void read(CJDataInputStream ins) {
            classId = ins.readInt();
            attr_list.read(ins);
        }
    }
}
