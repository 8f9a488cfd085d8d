/*
 * Drag state is kept in static fields shared by every control passed to Init, so only one drag is
 * tracked at a time. MouseDown chooses move or resize from the press point and WorkType and
 * captures the mouse; MouseMove applies it, or only sets the hover cursor; MouseUp ends it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WeldaFen
{
    /// <summary>
    /// Layout designer of FormAyarYazBel (document print layout): lets its fields be moved and
    /// resized with the mouse in the preview. Dragging a field moves it, dragging near its right
    /// or bottom edge resizes it. Init hooks one control; WorkType says what a drag may do.
    /// </summary>
    internal static class MoveAndResize_Bel
    {
        internal enum MoveOrResize
        {
            Move,
            Resize,
            MoveAndResize
        }

        /// <summary>
        /// Read at each press and on hover, so a change takes effect from the next MouseDown.
        /// </summary>
        internal static MoveOrResize WorkType = MoveOrResize.MoveAndResize;

        // Width in pixels of the edge band that resizes instead of moving.
        private const int kenar = 5;

        /// <summary>
        /// At most one of these two is true; both false means hovering or an ignored press.
        /// </summary>
        private static bool tasiniyor = false;
        private static bool boyutlaniyor = false;
        private static bool sagKenar = false;
        private static bool altKenar = false;
        private static Point baslangic;

        internal static void Init(Control kontrol)
        {
            kontrol.MouseDown += kontrol_MouseDown;
            kontrol.MouseMove += kontrol_MouseMove;
            kontrol.MouseUp += kontrol_MouseUp;
        }

        private static void kontrol_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Control kontrol = (Control)sender;
            baslangic = e.Location;
            sagKenar = e.X >= kontrol.Width - kenar;
            altKenar = e.Y >= kontrol.Height - kenar;
            // A press in the edge band resizes rather than moves; under Resize a press elsewhere
            // sets neither flag and the drag does nothing.
            boyutlaniyor = WorkType != MoveOrResize.Move && (sagKenar || altKenar);
            tasiniyor = !boyutlaniyor && WorkType != MoveOrResize.Resize;
            kontrol.Capture = true;
        }

        private static void kontrol_MouseMove(object sender, MouseEventArgs e)
        {
            Control kontrol = (Control)sender;
            if (tasiniyor)
            {
                // e.X is relative to the control, which moves along, so this keeps the pressed
                // spot under the cursor: Left 40, pressed at X 10, now X 16 gives Left 46.
                int sol = kontrol.Left + e.X - baslangic.X;
                int ust = kontrol.Top + e.Y - baslangic.Y;
                if (sol < 0) sol = 0;
                if (ust < 0) ust = 0;
                kontrol.Location = new Point(sol, ust);
            }
            else if (boyutlaniyor)
            {
                int genislik = kontrol.Width;
                int yukseklik = kontrol.Height;
                // The origin does not move, so the cursor's X is the new width, floored at
                // MinimumSize: with minimum 20, X 12 gives 20.
                if (sagKenar) genislik = Math.Max(e.X, kontrol.MinimumSize.Width);
                if (altKenar) yukseklik = Math.Max(e.Y, kontrol.MinimumSize.Height);
                kontrol.Size = new Size(genislik, yukseklik);
            }
            else
            {
                kontrol.Cursor = imlec(kontrol, e.Location);
            }
        }

        private static void kontrol_MouseUp(object sender, MouseEventArgs e)
        {
            tasiniyor = false;
            boyutlaniyor = false;
            ((Control)sender).Capture = false;
        }

        private static Cursor imlec(Control kontrol, Point nokta)
        {
            bool sag = nokta.X >= kontrol.Width - kenar;
            bool alt = nokta.Y >= kontrol.Height - kenar;
            if (WorkType != MoveOrResize.Move)
            {
                if (sag && alt) return Cursors.SizeNWSE;
                if (sag) return Cursors.SizeWE;
                if (alt) return Cursors.SizeNS;
            }
            if (WorkType != MoveOrResize.Resize) return Cursors.SizeAll;
            return Cursors.Default;
        }
    }
}
