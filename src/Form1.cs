/*
 * Counts program starts in two text files and warns once either count passes its limit, then
 * closes the form. Form1_Load reads, increments and rewrites both counts before checking them, so
 * the new value is saved even when a warning follows.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace controllo_temp
{
    public partial class Form1 : Form
    {
        int omega,omega_s;
        bool noWarning;
        string path = @"C:\SPB";
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The counters are read only if both files exist; otherwise it is a first start.
            if (File.Exists(path + "\\omega.txt")&&File.Exists(path + "\\omega_s.txt"))
            {
                // int.Parse throws on text that isn't a whole number, so a damaged counter file
                // stops loading here.
                omega = int.Parse(File.ReadAllText(path + "\\omega.txt"));
                omega++;
                File.WriteAllText(path + "\\omega.txt",omega.ToString());
                omega_s = int.Parse(File.ReadAllText(path + "\\omega_s.txt"));
                omega_s++;
                File.WriteAllText(path + "\\omega_s.txt",omega_s.ToString());
                noWarning = true;
                // The first warning comes at the 31st counted start. Close does not leave the
                // method, so the second check still runs and both warnings can show.
                if (omega > 30)
                {
                    MessageBox.Show("Non esegui un beckup da parecchio è consigliabile eseguirlo ogni 7 giorni per avere sicurezza maggiore", "Ciao");
                    noWarning = false;
                    Close();
                }
                if(omega_s > 60)
                {
                    MessageBox.Show("Non esegui una scansione da parecchio è consigliabile eseguirla ogni 14 giorni per avere sicurezza maggiore", "Ciao");
                    noWarning = false;
                    Close();
                }
                // noWarning stays true only when no warning was shown.
                if (noWarning)
                {
                    Close();
                }
            }
            else
            {
                noWarning = false;
                // Both counts restart at 1, so the next start reads 1 and saves 2.
                File.WriteAllText(path + "\\omega.txt", "1");
                File.WriteAllText(path + "\\omega_s.txt", "1");
                Close();
            }
        }
    }
}
