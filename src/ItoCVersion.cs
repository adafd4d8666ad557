/*
 * Shows the version dialog. On load it fills the version label; clicking the form or its picture
 * closes it, and clicking the link label opens the database download address.
 */
using System;
using System.Windows.Forms;

namespace GeoIP
{
    public partial class ItoCVersion : Form
    {
        public ItoCVersion()
        {
            InitializeComponent();
        }

        private void ItoCVersion_Load(object sender, EventArgs e)
        {
            labelVer.Text = "バージョン　0.91" + Environment.NewLine  + "ファイルから大量のIPアドレス読込も追加予定";
        }

        private void ItoCVersion_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxVer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// リンクをクリックするとURLを開いてくれる
        /// </summary>
        private void linkLabelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkLabelを訪問済みのリンクの色に変更
            linkLabelLink.LinkVisited = true;
            // The link is marked visited before its address is passed to Process.Start.
            System.Diagnostics.Process.Start(@"http://www.maxmind.com/download/geoip/database/GeoLiteCountry/GeoIP.dat.gz");
        }
    }
}
