/*
 * A user control that edits the open theme's background color, font choice and sound effects.
 * Color buttons and the font list write their choice straight into Helpers.themeManager.myTheme.
 * The sound controls stay disabled until EnableSounds runs, and then read and write SeTable
 * entries for the item picked in lb_sounds. After each sound change, the sizes of the referenced
 * files in the theme directory are summed against a 262144-byte budget, and the remainder is shown
 * and stored in Helpers.SoundEffectBytesRemaining.
 */
using System;
using System.Windows.Forms;
using DravoRa.ThemeTool;
using System.IO;
using System.Threading;

namespace PS3ThemeManager.FormStyles.DefaultComponents
{
    public partial class ColorsAndFont : UserControl
    {
        public ColorsAndFont()
        {
            InitializeComponent();



        }

        /// <summary>
        /// Opens the sound effects to the open theme, as the editor's EnableUI does, and shows
        /// its remaining bytes.
        /// </summary>
        internal void EnableSounds()
        {
            groupBox3.Enabled = true;
            // The list starts with no selection, so setting index 0 raises
            // lb_sounds_SelectedIndexChanged, which fills the text box for the first sound.
            lb_sounds.SelectedIndex = 0;
            GetRemainingSEBytes();
        }

        /// <summary>
        /// item is an lb_sounds index cast to SoundEffects. If the dialog is cancelled, nothing
        /// changes. A .vag file is copied into the theme directory unchanged.
        /// </summary>
        internal void SetSound(int item)
        {
            openFileDialog.Filter = "Audio Files (Wav or Vag)|*.wav;*.vag|VAG Files|*.vag|WAV Files|*.wav";
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() != DialogResult.OK) { return; }
            string strfileName = Helpers.GetFileName(openFileDialog.FileName);

            if (openFileDialog.FileName.ToLower().EndsWith(".wav"))
            {
                Helpers.VagTools.WavToVag(openFileDialog.FileName, Helpers.CurrentThemeDirectory, Path.GetFullPath(Helpers.InstallLocation));
                // WavToVag writes a .vag into the theme directory, so the table must record the
                // .vag name, in the case WavToVag keeps.
                strfileName = strfileName.Replace(".wav", ".vag");
            }
            else
            {
                Helpers.CopyFileToThemeDir(openFileDialog.FileName);

            }
            // The byte count is refreshed only after the table points at the new file, so the new
            // file's size is included.
            Helpers.themeManager.myTheme.SeTable.SetSound((SoundEffects)item, strfileName);
            GetRemainingSEBytes();
            SetSoundEffectTextbox(lb_sounds.SelectedIndex);


        }

        /// <summary>
        /// Files named in the table that are missing from the theme directory add zero. Example:
        /// files of 100000 and 200000 bytes give a sum of 300000, a remainder of -37856, and a bar
        /// clamped to 262144.
        /// </summary>
        private void GetRemainingSEBytes()
        {
            progressBar2.Value = 0;
            int sumLength = 0;
            foreach (se item in Helpers.themeManager.myTheme.SeTable.sebases)
            {
                string strfile = Helpers.CurrentThemeDirectory + item.left;
                if (File.Exists(strfile))
                {
                    FileInfo fi = new FileInfo(strfile);
                    sumLength += (int)fi.Length;
                }
            }

            Helpers.SoundEffectBytesRemaining = 262144 - sumLength;
            // ProgressBar.Value throws if set above Maximum, so an over-budget sum is clamped
            // instead.
            if (sumLength < progressBar2.Maximum)
            {
                progressBar2.Value = sumLength;

            }
            else
            {
                progressBar2.Value = progressBar2.Maximum;
            }

            label3.Text = Helpers.SoundEffectBytesRemaining.ToString();
        }







        private void SetSoundEffectTextbox(int item)
        {
            tb_SoundEffect.Text = "";
            // Shows the file name the table holds for this item, as stored relative to the theme
            // directory.
            tb_SoundEffect.Text = Helpers.themeManager.myTheme.SeTable.GetSound((SoundEffects)item);
        }


        private void DeleteSoundEffect(int item)
        {

            // A null name clears the entry. The byte count is then recomputed from the table as it
            // now stands.
            Helpers.themeManager.myTheme.SeTable.SetSound((SoundEffects)item, null);
            tb_SoundEffect.Text = "";
            GetRemainingSEBytes();

        }

        /// <summary>
        /// The button stays disabled while playback runs. An empty entry or a missing file
        /// re-enables it and returns without playing.
        /// </summary>
        private void PlayTheVag(int index)
        {
            btn_Play.Enabled = false;
            string theFileWav = Helpers.themeManager.myTheme.SeTable.GetSound((SoundEffects)index);
            if (string.IsNullOrEmpty(theFileWav) || !File.Exists(Helpers.CurrentThemeDirectory + theFileWav))
            {
                btn_Play.Enabled = true;
                return;
            }
            if (!File.Exists(Helpers.CurrentThemeDirectory + theFileWav))
            {
                return;

            }
            Helpers.VagTools.PlaySound(Helpers.CurrentThemeDirectory + theFileWav);
            // The one-second pause comes before polling Playing. The busy loop runs on the UI
            // thread, so the control does not repaint until playback ends.
            Thread.Sleep(1000);
            do
            {
            } while (Helpers.VagTools.Playing);
            btn_Play.Enabled = true;
        }

        private void SetThemeColor(int color)
        {
            // Stores the Colors enum value as an int selection on the theme.
            Helpers.themeManager.myTheme.Color.selection = color;

        }



       private void Color01_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color01);
        }

        private void Color02_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color02);
        }

        private void Color03_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color03);
        }

        private void Color04_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color04);
        }

        private void Color05_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color05);
        }

        private void Color06_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color06);
        }

        private void Color07_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color07);
        }

        private void Color08_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color08);
        }

        private void Color09_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color09);
        }

        private void Color10_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color10);
        }

        private void Color11_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color11);
        }

        private void Color12_Click(object sender, EventArgs e)
        {
            SetThemeColor((int)Colors.Color12);

        }

        private void FontListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the list order Original, Rounded, Pop. It is -1 when nothing is
            // selected.
            Helpers.themeManager.myTheme.Font.selection = FontListBox.SelectedIndex;
        }

        private void button_SetSound_Click(object sender, EventArgs e)
        {
            // Each sound button handler passes the current lb_sounds index, so the list order must
            // match the SoundEffects values it is cast to.
            SetSound(lb_sounds.SelectedIndex);
        }

        private void button_DeleteSound_Click(object sender, EventArgs e)
        {
            DeleteSoundEffect(lb_sounds.SelectedIndex);
        }

        private void btn_Play_Click(object sender, EventArgs e)
        {
            PlayTheVag(lb_sounds.SelectedIndex);
        }

        private void lb_sounds_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSoundEffectTextbox(lb_sounds.SelectedIndex);
        }

    }
}
