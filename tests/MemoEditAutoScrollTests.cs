/*
 * Checks that MemoEditAutoScroll.Enable sets the memo's scroll bars from its text. A 60-pixel-high
 * memo on a shown form has no bar while empty, gets a vertical bar once ten CRLF-separated lines
 * are set, and loses it again when the text is cleared.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sto_Move;
using Xunit;

public class MemoEditAutoScrollTests
{
    [Fact]
    public void Enable_ShowsTheVerticalBarOnlyWhileTheTextIsTallerThanTheMemo()
    {
        using (var form = new Form { ClientSize = new Size(300, 200) })
        {
            var memo = new MemoEdit { Size = new Size(200, 60) };
            form.Controls.Add(memo);
            MemoEditAutoScroll.Enable(memo);
            form.Show();
            Assert.Equal(ScrollBars.None, memo.Properties.ScrollBars);

            memo.Text = string.Join("\r\n", new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            Assert.Equal(ScrollBars.Vertical, memo.Properties.ScrollBars);

            memo.Text = string.Empty;
            Assert.Equal(ScrollBars.None, memo.Properties.ScrollBars);
        }
    }
}
