using System.Windows.Forms;


namespace S_Link
{
    class TrackBar2 : TrackBar
    {

        /// <summary>
        /// Each wheel notch moves the slider by exactly one step, clamped to Minimum and Maximum,
        /// whatever the wheel delta.
        /// </summary>
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                if (this.Minimum < this.Value) this.Value -= 1;
            }
            else if (0 < e.Delta)
            {
                if (this.Value < this.Maximum) this.Value += 1;
            }

            HandledMouseEventArgs hme = e as HandledMouseEventArgs;     // MouseEvent -> HandledMouseEvent

            // Marked handled so the base TrackBar does not also scroll by its own step. Mono
            // passes a plain MouseEventArgs and does not scroll the base TrackBar itself.
            if (hme != null) hme.Handled = true;
        }



    }
}
