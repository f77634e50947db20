/*
 * Asks the user to confirm saving a titled URL as a link. The constructor positions the window
 * from the reader's rectangle and fills both text blocks. Confirming reads those texts back into a
 * LinkItem, appends it through LinksCollect to its link file and closes, while cancelling only
 * closes.
 */
using LeDu.ThreeDBookPage;
using System;
using System.Windows;
using System.Windows.Controls;

namespace LeDuWeb
{
    /// <summary>
    /// CollectLinkWin.xaml 的交互逻辑
    /// </summary>
    public partial class CollectLinkWin : Window
    {
        public CollectLinkWin(string title, string url)
        {
            InitializeComponent();
            Rect r = LeDuSize.GetLeDuWebRect();
            this.Top = r.Y + 40;    //往下移40以免把标题栏等覆盖
            // The dialog's left edge starts at the middle of the reader's window.
            this.Left = r.X + r.Width / 2;  //在乐读电脑中间显示
            titleBlock.Text = title;
            urlBlock.Text = url;
            this.ShowInTaskbar = false;
        }

        private void Sure_Click(object sender, RoutedEventArgs e)
        {
            string file = LinksCollect.LinkFile;
            LinkItem item = new LinkItem();
            // Links saved from this dialog always carry this type.
            item.Type = "图书";
            item.Title = titleBlock.Text;
            item.Url = urlBlock.Text;
            LinksCollect.AddLink(file, item);
            Close();
        }

        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
