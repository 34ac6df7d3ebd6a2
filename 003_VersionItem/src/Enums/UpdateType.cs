namespace VersionItem.Enums
{
    /// <summary>
    /// 0 更新文件 ，1 消息推送
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// The explicit values 0 and 1 match the summary above; keep them fixed if the numbers are
        /// stored or sent.
        /// </summary>
        UpdateFile = 0,
        MsgPush = 1
    }
}
