using System.IO;
using System.Windows.Forms;

namespace yg {
    //程序自身信息
    public class SelfEx {
        //程序所在目录, 末尾不带分隔符
        public string Dir { get; } = Path.GetDirectoryName(Application.ExecutablePath);
    }
}
