/*
 * Plain holder that carries an integer message type and two untyped parameters, all set once at
 * construction.
 */
namespace oz.viewer.frame {
    internal class MessageVo {
        public int type;
        public object param1;
        public object param2;
        public MessageVo(int type, object param1, object param2) {
            this.type = type;
            this.param1 = param1;
            this.param2 = param2;
        }
    }
}
