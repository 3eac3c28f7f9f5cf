using System;

namespace yg {
    //字符串工具
    public static class Str {
        //匹配方式
        public enum MatchMode {
            //忽略大小写包含
            IgnoreCaseContains,
            //忽略大小写包含, 跳过空的匹配项
            IgnoreCaseEmptyContains,
        }

        //截取方式
        public enum SplitMode {
            //找不到时返回原字符串
            ErrorOutSrc,
        }

        //text 包含任一 patterns 时为 true
        public static bool Matchs(string text, MatchMode mode, string[] patterns) {
            foreach (string pattern in patterns) {
                // Every string contains the empty string, so without this skip a blank pattern
                // would match all text.
                if (mode == MatchMode.IgnoreCaseEmptyContains && pattern == string.Empty) { continue; }
                if (text.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0) { return true; }
            }
            return false;
        }

        //在 text 末尾添加一行
        public static string AddLine(string line, string text) {
            // The new line goes after text and always ends with CRLF, so calls can be chained.
            return text + line + "\r\n";
        }

        //一到四段的版本号, 每段 16 位从高位排起, 超过 65535 的段抛出异常
        public static ulong ToVersionLong(string version) {
            string[] parts = version.Split('.');
            // Five parts of 16 bits would not fit in 64 bits.
            if (parts.Length > 4) { throw new FormatException(version); }
            ulong value = 0;
            for (int i = 0; i < parts.Length; i++) {
                // The first part takes the top 16 bits: "1.2" gives 0x0001000200000000. Missing
                // parts count as zero, so comparing the values orders the versions. A non-number
                // or a part above 65535 throws here.
                value |= (ulong)ushort.Parse(parts[i]) << (48 - 16 * i);
            }
            return value;
        }

        //src 中第一个 find 之前的部分
        public static string LeftStr(string src, string find, SplitMode mode) {
            int index = src.IndexOf(find, StringComparison.Ordinal);
            // If find is missing, the whole src is returned.
            return index < 0 ? src : src.Substring(0, index);
        }
    }
}
