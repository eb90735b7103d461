// Stand-in for the TaiwuNet link library: each call goes as one line down a named pipe named by the guid.
using System.IO.Pipes;
using System.Text;

namespace TaiwuNet
{
    public record EXEC_OBJ(string ClassName, string MethodName);

    public class NetObj
    {
        private NamedPipeClientStream _pipe;
        public NetObj(bool server, int readSize, int writeSize) { }

        public void init(bool server, string guid)
        {
            _pipe = new NamedPipeClientStream(guid);
            _pipe.Connect();
        }

        public void exec_no_ret(EXEC_OBJ obj) => _pipe.Write(Encoding.UTF8.GetBytes(obj + "\n"));
    }
}
