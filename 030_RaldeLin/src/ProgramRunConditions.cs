namespace RaldeLin
{
    /// <summary>
    /// 安装环境检查项：一行检查结果，绑定到 dgProgramRunConditions
    /// </summary>
    public class ProgramRunConditions
    {
        /// <summary>
        /// 检查项名称，也是“点击下载/点击安装”标签的 Tag
        /// </summary>
        public string ConditionName { get; set; }

        /// <summary>
        /// 检查结果，"√" 为通过
        /// </summary>
        public string IsCheckPass { get; set; }

        /// <summary>
        /// 操作列标签的文字，通过时为空
        /// </summary>
        public string LabelMessage { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Presentation { get; set; }
    }
}
