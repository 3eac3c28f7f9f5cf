namespace yg {
    //整数工具
    public static class Long {
        private static readonly string[] Units = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };

        //用数值不小于 1 的最大单位表示字节数
        public static string ToMaxUnitStr(long bytes) {
            double size = bytes;
            int unit = 0;
            // The loop stops at EB, so the index stays inside Units. Negative sizes stay in B.
            while (size >= 1024 && unit < Units.Length - 1) {
                size /= 1024;
                unit++;
            }
            // "0.##" drops trailing zeros: 1536 gives "1.5 KB" and 1024 gives "1 KB".
            return size.ToString("0.##") + " " + Units[unit];
        }
    }
}
