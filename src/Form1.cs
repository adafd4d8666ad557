/*
 * Takes an IPv4 address typed into four masked boxes, looks it up in GeoIP.dat beside the
 * executable, and appends a numbered row of three lookup results to dtIP, which the grid shows.
 * dtIP lives as long as the form, so rows pile up across clicks. The export menu item writes each
 * visible grid column header and each row as tab-separated text to a timestamped file in a chosen
 * folder, with FileWriteFunc building every data line. The version menu item opens the version
 * dialog modally.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net;


namespace GeoIP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 結果表示用のテーブル
        /// </summary>
        DataTable dtIP;

        public Form1()
        {
            InitializeComponent();

            //結果表示欄を作っておく
            dtIP = new DataTable();
            // These names must match the DataPropertyName of the designer's grid columns (Number,
            // IP, Country, CountryJ, CountryL) so each value lands in its own grid column; columns
            // added without a type hold strings, so Number is stored as text like "0001".
            dtIP.Columns.Add("Number");
            dtIP.Columns.Add("IP", typeof(String));
            dtIP.Columns.Add("Country");
            dtIP.Columns.Add("CountryJ");
            dtIP.Columns.Add("CountryL");
        }

        /// <summary>
        /// IP→国変換
        /// </summary>
        private void buttonChange_Click(object sender, EventArgs e)
        {
            IPAddress IP;
            String IP_Str = "";
            CountryLookupClass clc;
            // The path is built from Application.StartupPath, so the data file has to sit in the
            // executable's folder.
            String geoIPFileName = Application.StartupPath + "\\GeoIP.dat";

            //ファイル検索用にインスタンス作成
            clc = new CountryLookupClass(geoIPFileName);

            // When the file is missing, the click shows a message and returns before any field is
            // changed or any row is added.
            if (!File.Exists(geoIPFileName))
            {
                MessageBox.Show("GeoIP.datファイルがありません" + Environment.NewLine + 
                    "バージョン情報のリンクからファイルをダウンロードして" + Environment.NewLine + 
                    "ファイルをこのプログラムと同じフォルダに保存してください","エラー");
                return;
            }

            //IPアドレス文字列に空欄があった場合は0にしておく
            maskedTextBoxIP1.Text = IP_DefaultFunc(maskedTextBoxIP1.Text);
            maskedTextBoxIP2.Text = IP_DefaultFunc(maskedTextBoxIP2.Text);
            maskedTextBoxIP3.Text = IP_DefaultFunc(maskedTextBoxIP3.Text);
            maskedTextBoxIP4.Text = IP_DefaultFunc(maskedTextBoxIP4.Text);

            //MaskedTextBoxから文字列を連結して変数に入れておく
            IP_Str = maskedTextBoxIP1.Text + "." + maskedTextBoxIP2.Text + "." +
                maskedTextBoxIP3.Text + "." + maskedTextBoxIP4.Text;

            // The mask lets a box hold up to 999, so "300" reaches IPAddress.Parse and fails
            // there. The catch only shows "--" in the long box, and the row is still added from
            // the raw string. Row numbers come from the current row count: the first row is "0001"
            // and the tenth is "0010".
            try
            {
                //IPアドレスの文字列を変換
                IP = IPAddress.Parse(IP_Str);

                //IPアドレスを数値化して表示(確認用に一応)
                textBoxIPLong.Text = clc.addrToNum(IP).ToString();
            }
            catch
            {
                //エラーなら"--"
                textBoxIPLong.Text = "--";
            }

            //結果表示用のデータテーブルを作る
            //番号は0001から始める
            //IPは入力欄を連結した文字列
            dtIP.Rows.Add((dtIP.Rows.Count + 1).ToString("0000"), IP_Str,
                clc.lookupCountryCode(IP_Str),
                clc.lookupCountryJName(IP_Str),
                clc.lookupCountryName(IP_Str));

            //DataGridViewの連結
            dataGridViewResult.DataSource = dtIP;

            //IPアドレス欄は空にしておく
            maskedTextBoxIP1.Text = maskedTextBoxIP2.Text = maskedTextBoxIP3.Text = maskedTextBoxIP4.Text ="";

            //フォーカスを強制的にここに持ってくる
            maskedTextBoxIP1.Focus();
        }

        /// <summary>
        /// 空欄なら0　空欄が含まれてるなら0入れてIP文字列を返す
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        private String IP_DefaultFunc(String strIP)
        {
            int ret;
            // Any text that TryParse rejects, such as an empty field, becomes "0".
            if (!int.TryParse(strIP, out ret))
            {
                return "0";
            }
            // Reformatting the parsed number drops leading zeros, so "007" becomes "7".
            return ret.ToString();
        }

        private void buttonEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// テキストファイルを選択したフォルダに出力
        /// </summary>
        private void OutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime dtNow;
            StreamWriter objFile;
            String strLine = "";
            String strFileName = "";

            dtNow = DateTime.Now;

            // Rows.Count stays 0 until the first conversion sets DataSource; AllowUserToAddRows is
            // false, so there is no blank entry row to count.
            if (dataGridViewResult.Rows.Count == 0)
            {
                MessageBox.Show("出力するデータががありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //フォルダ指定ダイアログ
            //最初からデスクトップを開いておく
            folderBrowserDialogIP.RootFolder = Environment.SpecialFolder.Desktop;
            
            // Cancelling the dialog returns without creating any file.
            if (folderBrowserDialogIP.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The timestamp only goes down to the minute, and the writer is opened with append
            // false, so a second export in the same minute overwrites the first.
            strFileName = folderBrowserDialogIP.SelectedPath + @"\result-" + dtNow.ToString("yyyyMMdd-HHmm") + ".txt";

            //ファイルの書き込みエラーチェック
            try
            {
                try
                {
                    // Code page 932 is Shift-JIS, which keeps the Japanese headers readable. A
                    // failure to open the file gets its own message naming the file; errors after
                    // this point go to the outer catch.
                    objFile = new StreamWriter(strFileName, false, Encoding.GetEncoding(932));
                }
                catch
                {
                    MessageBox.Show("ファイル" + strFileName + "が開けませんでした", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //ヘッダーを置く
                foreach (DataGridViewColumn varColumn in dataGridViewResult.Columns)
                {
                    //表示のみ置いていく
                    if (varColumn.Visible == true)
                    {
                        // strLine starts empty, so each visible header is added followed by a tab;
                        // the blank header of the last column leaves a lone tab at the end of the
                        // line.
                        if (strLine != "\t")
                        {
                            strLine += varColumn.HeaderText + "\t";
                        }
                        else
                        {
                            strLine = varColumn.HeaderText + "\t";
                        }
                    }
                }
                objFile.WriteLine(strLine);


                //本体を置いていく
                foreach (DataGridViewRow varRow in dataGridViewResult.Rows)
                {
                    // FileWriteFunc clears strLine and refills it with this row, so the header
                    // text is not carried into the data lines.
                    FileWriteFunc(varRow, ref strLine);

                    objFile.WriteLine(strLine);
                }
                objFile.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー" + Environment.NewLine + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 書き込み用の文字列作成
        /// DataGridViewの1レコード分の文字列を作成
        /// </summary>
        /// <param name="row">1レコードの文字列</param>
        /// <param name="RowText">処理用String</param>
        private void FileWriteFunc(DataGridViewRow row, ref String RowText)
        {
            try
            {
                // RowText is cleared first, so nothing from the header or an earlier row carries
                // over.
                RowText = "";
                foreach (DataGridViewCell varCell in row.Cells)
                {
                    if (varCell.Visible == true)
                    {
                        //テキストが入ってて、RowText内空白じゃないときはタブつける
                        if (RowText != "\t" && varCell.Value != null && RowText != "")
                        {
                            RowText = RowText.Replace("\0", "");
                            RowText += "\t" + varCell.Value.ToString();
                        }
                        else if (varCell.Value != null)
                        {
                            //空欄チェック
                            RowText = RowText.Replace("\0", "");
                            RowText = varCell.Value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After this message RowText keeps whatever was built so far, and the caller still
                // writes it.
                MessageBox.Show("エラー" + Environment.NewLine + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// バージョン情報フォーム表示
        /// </summary>
        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog keeps the main form blocked until the version dialog closes.
            ItoCVersion VForm = new ItoCVersion();
            VForm.ShowDialog();
        }
    }
}
