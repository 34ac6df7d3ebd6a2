using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace VersionItem
{
    /// <summary>
    /// 版本事务实体
    /// </summary>
    [Serializable]
    public class VersionItemClass : IVBaseItem
    {
        /// <summary>
        /// Defaults to the moment the object is constructed, so a loaded version keeps the
        /// construction time unless a caller sets it.
        /// </summary>
        private DateTime sVersionDate = DateTime.Now;
        private string sVersionAliaName = "";
        private string sVersionAppName = "";
        private string sVersionPath = String.Empty;
        /// <summary>
        /// Unset items show this placeholder text instead of an empty string, so a test for "not
        /// set" must compare against the placeholder.
        /// </summary>
        private string sVersionNum = "未知";
        private string sVersionCompany = "示例仪表有限公司";
        private string sVersionGUID = "";
        private string sVersionInfo = "未知";
        /// <summary>
        /// Stays at zero until a caller sets it; nothing in this class measures files.
        /// </summary>
        private long bytesCount = 0;

        /// <summary>
        /// 版本日期
        /// </summary>
        [DisplayName("版本日期")]
        public DateTime VersionDate
        {
            get { return sVersionDate; }
            set { sVersionDate = value; }
        }
        /// <summary>
        /// 程序名称
        /// </summary>
        [DisplayName("程序名称")]
        public string VersionAliaName
        {
            get { return sVersionAliaName; }
            set { sVersionAliaName = value; }
        }

        /// <summary>
        /// 应用程序名称 没有后缀
        /// </summary>
        [DisplayName("应用程序")]
        public string VersionAppName
        {
            get { return sVersionAppName; }
            set { sVersionAppName = value; }
        }
        /// <summary>
        /// 程序目录
        /// </summary>
        [DisplayName("程序目录")]
        public string VersionPath
        {
            get { return sVersionPath; }
            set { sVersionPath = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VersionNum
        {
            get { return sVersionNum; }
            set { sVersionNum = value; }
        }
        /// <summary>
        /// 版权所有
        /// </summary>
        [DisplayName("版权所有")]
        public string VersionCompany
        {
            get { return sVersionCompany; }
            set { sVersionCompany = value; }
        }


        /// <summary>
        /// 版本标识符
        /// </summary>
        [DisplayName("标识符")]
        public string VersionGUID
        {
            get { return sVersionGUID; }
            set { sVersionGUID = value; }
        }

        /// <summary>
        /// 版本说明
        /// </summary>
        [DisplayName("更新说明")]
        public string VersionInfo
        {
            get { return sVersionInfo; }
            set { sVersionInfo = value; }
        }

        public long BytesCount { get => bytesCount; set => bytesCount = value; }

        /// <summary>
        /// The setter accepts any list, null included.
        /// </summary>
        public List<IVBaseItem> HisItems 
        {
            get => _HisItems;
            set => _HisItems = value; 
        }

        /// <summary>
        /// The initializer means a new item starts with an empty list, so callers can add to it
        /// without null checks.
        /// </summary>
        private List<IVBaseItem> _HisItems = new List<IVBaseItem>();
    }

    /// <summary>
    /// Declares the same properties that VersionItemClass exposes, so the history can mix
    /// implementations.
    /// </summary>
    public interface IVBaseItem
    {
        string VersionPath { get; set; }
        string VersionGUID { get; set; }
        string VersionAppName { get; set; }
        string VersionAliaName { get; set; }
        string VersionNum { get; set; }
        string VersionInfo { get; set; }
        DateTime VersionDate { get; set; }
        string VersionCompany { get; set; }
        long BytesCount { get; set; }
        /// <summary>
        /// The type is recursive, so each history entry can carry its own nested history.
        /// </summary>
        List<IVBaseItem> HisItems { get; set; }
    }
}
