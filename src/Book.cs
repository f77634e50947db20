namespace LeDuWeb
{
    /// <summary>
    /// 当前书页上显示的是左面一页还是右面一页
    /// </summary>
    public enum BookCurrentPage
    {
        /// <summary>
        /// Only two values, so a page is always either the left or the right sheet.
        /// </summary>
        LeftSheet,
        RightSheet
    }
    /// <summary>
    /// Normal 正常打开（各个页面为可调整小窗口显示）
    /// ZoomOnPage 放大（将某个页面最大化显示，但仍在本图书的区域范围中）
    /// </summary>
    public enum BookDisplayMode
    {
        /// <summary>
        /// 普通显示
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 放大到当前页面显示
        /// </summary>
        ZoomOnPage
    }
}
