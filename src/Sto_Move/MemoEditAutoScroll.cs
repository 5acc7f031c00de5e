/*
 * Shows a DevExpress memo editor's vertical scroll bar only while its text is taller than the
 * visible area. Enable hides the bar, reruns Refresh on text, size, font and handle-creation
 * changes, and calls it once. Refresh measures the text at the width the text area would have with
 * a bar, then switches ScrollBars when the result disagrees with the current setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace Sto_Move
{
    public static class MemoEditAutoScroll
    {
        /// <summary>
        /// Включает автоматическое появление полос прокрутки (по Y) по мере заполнения текста.
        /// </summary>
        public static void Enable(MemoEdit memo)
        {
            memo.Properties.ScrollBars = ScrollBars.None;

            memo.TextChanged += (sender, e) => Refresh(memo);
            memo.SizeChanged += (sender, e) => Refresh(memo);
            memo.FontChanged += (sender, e) => Refresh(memo);
            memo.HandleCreated += (sender, e) => Refresh(memo);
            Refresh(memo);
        }

        private static void Refresh(MemoEdit e)
        {
            var textBoxMaskBox = e.MaskBox;
            // Measuring needs a created handle; the HandleCreated subscription retries later.
            if (textBoxMaskBox == null || !textBoxMaskBox.IsHandleCreated)
                return;

            var textBoxMaskBox2 = textBoxMaskBox;
            string txt;
            var flags = TextFormatFlags.TextBoxControl | TextFormatFlags.NoPadding;
            var needScrolling = e.Properties.ScrollBars == ScrollBars.Vertical;
            int barWidth = SystemInformation.VerticalScrollBarWidth;
            int width;
            int height;
            var size = textBoxMaskBox2.ClientSize;
            // A shown bar already narrows ClientSize, so it is added back: 183 wide with a
            // 17-pixel bar gives 200, then measuring width 179.
            width = size.Width + (needScrolling ? barWidth : 0);
            var scrollWidth = Math.Max(1, width - barWidth - 4);
            txt = textBoxMaskBox.MaskBoxText;
            // The appended character makes an empty or newline-ended last line count toward the
            // height.
            if ((txt.Length == 0) || txt.EndsWith("\n"))
                txt += "!";
            if (e.Properties.WordWrap)
                flags |= TextFormatFlags.WordBreak;

            var desiredHeight = TextRenderer.MeasureText(txt, textBoxMaskBox2.Font, new Size(scrollWidth, Int32.MaxValue), flags).Height;
            size = textBoxMaskBox2.ClientSize;
            height = desiredHeight > size.Height ? 1 : 0;

            // Writing ScrollBars only on change avoids needless relayouts.
            if (height != (needScrolling ? 1 : 0))
            {
                e.Properties.ScrollBars = height != 0 ? ScrollBars.Vertical : ScrollBars.None;
            }
        }
    }
}
