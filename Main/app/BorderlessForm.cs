/*
 * Runs a frameless window that paints its own title text and silver border and moves or resizes
 * itself from mouse events. A left press records the start point and the current size. Each later
 * move either shifts Location by the pointer's offset from that point, or, for a press on the
 * resize edge with DragSize on, sets Size to the start size plus that offset. Releasing the button
 * ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>无边框窗口：顶部 30 像素的标题栏可拖动窗口，右上角关闭；DragSize 为真时可拖右下边缘改变大小。</summary>
    internal class BorderlessForm : Form
    {
        private Point? _dragStart;
        private Size _startSize;
        private bool _resizing;
        private readonly Label _closeLabel = new() { Text = "×", Size = new Size(30, 28), TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };

        internal bool DragSize { get; set; }

        internal BorderlessForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(236, 240, 246);
            ResizeRedraw = true;
            _closeLabel.Click += (s, e) => Close();
            Controls.Add(_closeLabel);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(10, 8), ForeColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            _closeLabel.Location = new Point(ClientSize.Width - 32, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _resizing = DragSize && IsOnResizeEdge(e.Location);
            // A drag starts only on the resize edge or within the top 30 pixels. Elsewhere the
            // start point stays null and mouse moves only update the cursor.
            _dragStart = _resizing || e.Y < 30 ? e.Location : null;
            _startSize = Size;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = DragSize && IsOnResizeEdge(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
            if (_dragStart is not Point p) return;
            if (_resizing) Size = new Size(_startSize.Width + e.X - p.X, _startSize.Height + e.Y - p.Y);
            else Location = new Point(Left + e.X - p.X, Top + e.Y - p.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragStart = null;
        }

        /// <summary>
        /// Returns true within 6 pixels of the right edge or of the bottom edge, so either edge
        /// alone counts.
        /// </summary>
        private bool IsOnResizeEdge(Point p) => p.X >= ClientSize.Width - 6 || p.Y >= ClientSize.Height - 6;
    }
}
