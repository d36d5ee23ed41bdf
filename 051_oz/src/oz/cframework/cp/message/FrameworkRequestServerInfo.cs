/*
 * Serializes and deserializes a request for server-side information such as version, capabilities,
 * system details, notifier address and port, or repository details. The message holds only its
 * base fields and an int type code. The FrameworkTypeConstant cases name the kinds of information
 * that can be asked for, and none of them adds further bytes. read and write must stay in step, so
 * the stream one side writes is exactly what the other side reads.
 */
namespace oz.cframework.cp.message{

    class FrameworkRequestServerInfo : OZCPRequestAbstract {

        public FrameworkRequestServerInfo() {
            setClassName("oz.framework.cp.message.FrameworkRequestServerInfo");
        }


        /// <summary>
        /// Consumes the base fields and then the type code, which is all this request holds. Every
        /// listed case breaks at once, and an unlisted code leaves the switch the same way, so no
        /// code is rejected here.
        /// </summary>
        override public void read(common.io.CJDataInputStream ins)  {
                                                                                  base.read(ins);
                                                                                  setType(ins.readInt());

                                                                                  // If a case gains a payload, read it here in the
                                                                                  // same order write sends it; otherwise every later
                                                                                  // field in the stream shifts.
                                                                                  switch(type) {
                       case FrameworkTypeConstant.GET_SERVER_VERSION_INFO :
                                                                                  break;
                       case FrameworkTypeConstant.GET_SERVER_CAPABILITY_INFO :
                                                                                      break;
                       case FrameworkTypeConstant.GET_SERVER_SYSTEM_INFO :
                                                                                  break;
                       case FrameworkTypeConstant.GET_USE_JAVA_ADAPTER :
                                                                                          break;
                       case FrameworkTypeConstant.REQUEST_SERVERINFO_GSI :
                                                                                                  break;


                       case FrameworkTypeConstant.REQEUST_HTML5_NOTIFIER_IP :
                                                                                                          break;
                       case FrameworkTypeConstant.REQUEST_HTML5_NOTIFIER_TCP_PORT :
                                                                                                                  break;
                       case FrameworkTypeConstant.REQUEST_REPOSITORY_INFO :
                                                                                                          break;

                       case FrameworkTypeConstant.TBEATONOTIFIER_SERVER_VERSION :
                                                                                                                  break;


                                                                                  }
  // switch(type)

}
        /// <summary>
        /// Emits the base fields followed by the code set with setType, and nothing more, whatever
        /// the code is.
        /// </summary>
        override public void write(common.io.CJDataOutputStream os)  {
                                                                        base.write(os);
 
                                               os.writeInt(getType());

                                               // Each case is empty. To add data for one kind,
                                               // write it in the matching case here and read it
                                               // back in the same case of read.
                                               switch(type) {
                       case FrameworkTypeConstant.GET_SERVER_VERSION_INFO :
                                                                                  break;
                       case FrameworkTypeConstant.GET_SERVER_CAPABILITY_INFO :
                                                                                      break;
                       case FrameworkTypeConstant.GET_SERVER_SYSTEM_INFO :
                                                                                  break;
                       case FrameworkTypeConstant.GET_USE_JAVA_ADAPTER :
                                                                                          break;
                       case FrameworkTypeConstant.REQUEST_SERVERINFO_GSI :
                                                                                                  break;


                       case FrameworkTypeConstant.REQEUST_HTML5_NOTIFIER_IP :
                                                                                                          break;
                       case FrameworkTypeConstant.REQUEST_HTML5_NOTIFIER_TCP_PORT :
                                                                                                                  break;
                       case FrameworkTypeConstant.REQUEST_REPOSITORY_INFO :
                                                                                                          break;


                       case FrameworkTypeConstant.TBEATONOTIFIER_SERVER_VERSION :
                                                                                                                  break;
                                               }
  // switch(type)
}
    }
}
