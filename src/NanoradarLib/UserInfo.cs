namespace NanoradarLib
{
    /// <summary>
    /// 用户开关
    /// </summary>
    public class UserInfo
    {
        private static readonly UserInfo str_Instance = new UserInfo();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static UserInfo GetInstance()
        {
            return str_Instance;
        }

        /// <summary>
        /// 是否存储数据（Checked/UnChecked）
        /// </summary>
        public string TarteData { get; set; } = string.Empty;
        /// <summary>
        /// 标签显示角度
        /// </summary>
        public string Angle { get; set; } = "Checked";
        /// <summary>
        /// 标签显示距离
        /// </summary>
        public string Rang { get; set; } = "Checked";
        /// <summary>
        /// 标签显示速度
        /// </summary>
        public string Ver { get; set; } = "Checked";
        /// <summary>
        /// 标签显示类型
        /// </summary>
        public string Rcs { get; set; } = "Checked";
    }
}
