using Microsoft.VisualBasic.FileIO;

namespace yg {
    //文件工具
    public static class FileEx {
        //删除文件, toRecycle 时删除到回收站
        public static void Delete(bool toRecycle, params string[] files) {
            foreach (string file in files) {
                // Only error dialogs are shown. If one file throws, the files before it stay
                // deleted and the rest are skipped.
                FileSystem.DeleteFile(file, UIOption.OnlyErrorDialogs,
                    toRecycle ? RecycleOption.SendToRecycleBin : RecycleOption.DeletePermanently);
            }
        }
    }
}
