using System;

namespace Model
{
    /// <summary>
    /// 客户端版本信息表
    /// </summary>
    public class Version
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersinNo { get; set; }
        /// <summary>
        /// 安装包名称
        /// </summary>
		public string FileName { get; set; }
        /// <summary>
        /// 安装包URl
        /// </summary>
		public string Url { get; set; }
        /// <summary>
        /// 升级时间
        /// </summary>
		public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 升级内容
        /// </summary>
        public string UpdateContent { get; set; }
      
    }
}
