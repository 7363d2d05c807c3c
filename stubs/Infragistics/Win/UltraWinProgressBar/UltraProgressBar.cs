// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinProgressBar), written from the
// project's own calls. The progress bar is a ProgressBar; Text and FillAppearance are kept.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>A progress bar, on the Windows Forms ProgressBar.</summary>
    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        private readonly AppearanceHolder fill;

        public UltraProgressBar()
        {
            fill = new AppearanceHolder(() => { if (fill.HasAppearance && !fill.Value.BackColor.IsEmpty) ForeColor = fill.Value.BackColor; });
        }

        public Appearance FillAppearance { get => fill.Value; set => fill.Value = value; }

        /// <summary>The position, kept between Minimum and Maximum.</summary>
        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
