using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        private void sveostalo()
        {
            try
            {
                textBox21.Text = "";
                textBox21.Text = WindowsGenuine_ISOVerifier.Properties.Resources.ostalo;
                removeblank1();
            }
            catch { }
        }

        /// <summary>
        /// Fills textBox22 from the built-in resource and derives the URL list in textBox23. Blank
        /// lines are removed from textBox22 before iz22u23 runs, because that method addresses
        /// lines by index, and an empty line would shift every link by one.
        /// </summary>
        private void drajvsve()
        {
            try
            {
                textBox22.Text = "";
                textBox22.Text = WindowsGenuine_ISOVerifier.Properties.Resources.ostalo;
                removeblank22();
                iz22u23();
                removeblank23();
            }
            catch { }
        }
        private void iz22u23()
        {
            try
            {
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[2] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[3] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[4] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[5] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[6] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[7] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[8] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[9] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[10] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[11] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[12] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[13] + Environment.NewLine);
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[14] + Environment.NewLine);
                // No newline after the last entry, so no empty trailing line is left. If textBox22
                // has fewer than 16 lines, the first missing index throws. The lines appended
                // before it stay, and the rest are skipped.
                textBox23.AppendText(label37.Text + "drive.google.com/" + textBox22.Lines[15]);
            }
            catch { }
        }

        /// <summary>
        /// Static, so one value is shared by every Form1 instance.
        /// </summary>
        public static string Val
        {
            get { return _Val; }
            set { _Val = value; }
        }

        /// <summary>
        /// Splitting on both '\r' and '\n' with RemoveEmptyEntries handles CRLF endings and drops
        /// blank lines. A line of only spaces is not empty and is kept. The Lines setter rejoins
        /// the parts with Environment.NewLine.
        /// </summary>
        private void removeblank1()
        {
            string[] txtfake = textBox21.Text.Split("\n\r".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // Invalidate followed by Update forces an immediate repaint with the compacted text.
            textBox21.Invalidate();
            textBox21.Lines = txtfake;
            textBox21.Update();

        }
        /// <summary>
        /// Same rules as removeblank1, for textBox22. Line indexes in iz22u23 depend on this step
        /// having run first.
        /// </summary>
        private void removeblank22()
        {
            string[] txtfake = textBox22.Text.Split("\n\r".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            textBox22.Invalidate();
            textBox22.Lines = txtfake;
            textBox22.Update();

        }
        /// <summary>
        /// Same rules as removeblank1, for textBox23. Lines[0] and Lines[1] then address the first
        /// two non-empty links.
        /// </summary>
        private void removeblank23()
        {
            string[] txtfake = textBox23.Text.Split("\n\r".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            textBox23.Invalidate();
            textBox23.Lines = txtfake;
            textBox23.Update();

        }
        /// <summary>
        /// Multiplies the integer in label14 by the count in label20 and writes the product to
        /// label21. Example: label14 "700" and label20 "3" give label21 "2100". Only the exact
        /// strings "1" to "100" match. "0", "03", " 3" or "101" leave label21 unchanged.
        /// </summary>
        private void total()
        {
            try
            {
                int rezultat;
                // If label14 is not a plain integer, nothing changes and label21 keeps its old
                // value. TryParse also rejects values beyond int range, so no exception comes from
                // the parse.
                if (int.TryParse(label14.Text, out rezultat))
                {
                    // The branches compare strings, not numbers, and at most one can match.
                    // Replacing them with one parse of label20 and a single multiplication must
                    // keep the 1 to 100 limit, or other counts would start producing output.
                    if(label20.Text == "1")
                    {
                        label21.Text = rezultat.ToString();
                    }
                    if (label20.Text == "2")
                    {
                        label21.Text = (rezultat * 2).ToString();
                    }
                    if (label20.Text == "3")
                    {
                        label21.Text = (rezultat * 3).ToString();
                    }
                    if (label20.Text == "4")
                    {
                        label21.Text = (rezultat * 4).ToString();
                    }
                    if (label20.Text == "5")
                    {
                        label21.Text = (rezultat * 5).ToString();
                    }
                    if (label20.Text == "6")
                    {
                        label21.Text = (rezultat * 6).ToString();
                    }
                    if (label20.Text == "7")
                    {
                        label21.Text = (rezultat * 7).ToString();
                    }
                    if (label20.Text == "8")
                    {
                        label21.Text = (rezultat * 8).ToString();
                    }
                    if (label20.Text == "9")
                    {
                        label21.Text = (rezultat * 9).ToString();
                    }
                    if (label20.Text == "10")
                    {
                        label21.Text = (rezultat * 10).ToString();
                    }
                    if (label20.Text == "11")
                    {
                        label21.Text = (rezultat * 11).ToString();
                    }
                    if (label20.Text == "12")
                    {
                        label21.Text = (rezultat * 12).ToString();
                    }
                    if (label20.Text == "13")
                    {
                        label21.Text = (rezultat * 13).ToString();
                    }
                    if (label20.Text == "14")
                    {
                        label21.Text = (rezultat * 14).ToString();
                    }
                    if (label20.Text == "15")
                    {
                        label21.Text = (rezultat * 15).ToString();
                    }
                    if (label20.Text == "16")
                    {
                        label21.Text = (rezultat * 16).ToString();
                    }
                    if (label20.Text == "17")
                    {
                        label21.Text = (rezultat * 17).ToString();
                    }
                    if (label20.Text == "18")
                    {
                        label21.Text = (rezultat * 18).ToString();
                    }
                    if (label20.Text == "19")
                    {
                        label21.Text = (rezultat * 19).ToString();
                    }
                    if (label20.Text == "20")
                    {
                        label21.Text = (rezultat * 20).ToString();
                    }
                    if (label20.Text == "21")
                    {
                        label21.Text = (rezultat * 21).ToString();
                    }
                    if (label20.Text == "22")
                    {
                        label21.Text = (rezultat * 22).ToString();
                    }
                    if (label20.Text == "23")
                    {
                        label21.Text = (rezultat * 23).ToString();
                    }
                    if (label20.Text == "24")
                    {
                        label21.Text = (rezultat * 24).ToString();
                    }
                    if (label20.Text == "25")
                    {
                        label21.Text = (rezultat * 25).ToString();
                    }
                    if (label20.Text == "26")
                    {
                        label21.Text = (rezultat * 26).ToString();
                    }
                    if (label20.Text == "27")
                    {
                        label21.Text = (rezultat * 27).ToString();
                    }
                    if (label20.Text == "28")
                    {
                        label21.Text = (rezultat * 28).ToString();
                    }
                    if (label20.Text == "29")
                    {
                        label21.Text = (rezultat * 29).ToString();
                    }
                    if (label20.Text == "30")
                    {
                        label21.Text = (rezultat * 30).ToString();
                    }
                    if (label20.Text == "31")
                    {
                        label21.Text = (rezultat * 31).ToString();
                    }
                    if (label20.Text == "32")
                    {
                        label21.Text = (rezultat * 32).ToString();
                    }
                    if (label20.Text == "33")
                    {
                        label21.Text = (rezultat * 33).ToString();
                    }
                    if (label20.Text == "34")
                    {
                        label21.Text = (rezultat * 34).ToString();
                    }
                    if (label20.Text == "35")
                    {
                        label21.Text = (rezultat * 35).ToString();
                    }
                    if (label20.Text == "36")
                    {
                        label21.Text = (rezultat * 36).ToString();
                    }
                    if (label20.Text == "37")
                    {
                        label21.Text = (rezultat * 37).ToString();
                    }
                    if (label20.Text == "38")
                    {
                        label21.Text = (rezultat * 38).ToString();
                    }
                    if (label20.Text == "39")
                    {
                        label21.Text = (rezultat * 39).ToString();
                    }
                    if (label20.Text == "40")
                    {
                        label21.Text = (rezultat * 40).ToString();
                    }
                    if (label20.Text == "41")
                    {
                        label21.Text = (rezultat * 41).ToString();
                    }
                    if (label20.Text == "42")
                    {
                        label21.Text = (rezultat * 42).ToString();
                    }
                    if (label20.Text == "43")
                    {
                        label21.Text = (rezultat * 43).ToString();
                    }
                    if (label20.Text == "44")
                    {
                        label21.Text = (rezultat * 44).ToString();
                    }
                    if (label20.Text == "45")
                    {
                        label21.Text = (rezultat * 45).ToString();
                    }
                    if (label20.Text == "46")
                    {
                        label21.Text = (rezultat * 46).ToString();
                    }
                    if (label20.Text == "47")
                    {
                        label21.Text = (rezultat * 47).ToString();
                    }
                    if (label20.Text == "48")
                    {
                        label21.Text = (rezultat * 48).ToString();
                    }
                    if (label20.Text == "49")
                    {
                        label21.Text = (rezultat * 49).ToString();
                    }
                    if (label20.Text == "50")
                    {
                        label21.Text = (rezultat * 50).ToString();
                    }
                    if (label20.Text == "51")
                    {
                        label21.Text = (rezultat * 51).ToString();
                    }
                    if (label20.Text == "52")
                    {
                        label21.Text = (rezultat * 52).ToString();
                    }
                    if (label20.Text == "53")
                    {
                        label21.Text = (rezultat * 53).ToString();
                    }
                    if (label20.Text == "54")
                    {
                        label21.Text = (rezultat * 54).ToString();
                    }
                    if (label20.Text == "55")
                    {
                        label21.Text = (rezultat * 55).ToString();
                    }
                    if (label20.Text == "56")
                    {
                        label21.Text = (rezultat * 56).ToString();
                    }
                    if (label20.Text == "57")
                    {
                        label21.Text = (rezultat * 57).ToString();
                    }
                    if (label20.Text == "58")
                    {
                        label21.Text = (rezultat * 58).ToString();
                    }
                    if (label20.Text == "59")
                    {
                        label21.Text = (rezultat * 59).ToString();
                    }
                    if (label20.Text == "60")
                    {
                        label21.Text = (rezultat * 60).ToString();
                    }
                    if (label20.Text == "61")
                    {
                        label21.Text = (rezultat * 61).ToString();
                    }
                    if (label20.Text == "62")
                    {
                        label21.Text = (rezultat * 62).ToString();
                    }
                    if (label20.Text == "63")
                    {
                        label21.Text = (rezultat * 63).ToString();
                    }
                    if (label20.Text == "64")
                    {
                        label21.Text = (rezultat * 64).ToString();
                    }
                    if (label20.Text == "65")
                    {
                        label21.Text = (rezultat * 65).ToString();
                    }
                    if (label20.Text == "66")
                    {
                        label21.Text = (rezultat * 66).ToString();
                    }
                    if (label20.Text == "67")
                    {
                        label21.Text = (rezultat * 67).ToString();
                    }
                    if (label20.Text == "68")
                    {
                        label21.Text = (rezultat * 68).ToString();
                    }
                    if (label20.Text == "69")
                    {
                        label21.Text = (rezultat * 69).ToString();
                    }
                    if (label20.Text == "70")
                    {
                        label21.Text = (rezultat * 70).ToString();
                    }
                    if (label20.Text == "71")
                    {
                        label21.Text = (rezultat * 71).ToString();
                    }
                    if (label20.Text == "72")
                    {
                        label21.Text = (rezultat * 72).ToString();
                    }
                    if (label20.Text == "73")
                    {
                        label21.Text = (rezultat * 73).ToString();
                    }
                    if (label20.Text == "74")
                    {
                        label21.Text = (rezultat * 74).ToString();
                    }
                    if (label20.Text == "75")
                    {
                        label21.Text = (rezultat * 75).ToString();
                    }
                    if (label20.Text == "76")
                    {
                        label21.Text = (rezultat * 76).ToString();
                    }
                    if (label20.Text == "77")
                    {
                        label21.Text = (rezultat * 77).ToString();
                    }
                    if (label20.Text == "78")
                    {
                        label21.Text = (rezultat * 78).ToString();
                    }
                    if (label20.Text == "79")
                    {
                        label21.Text = (rezultat * 79).ToString();
                    }
                    if (label20.Text == "80")
                    {
                        label21.Text = (rezultat * 80).ToString();
                    }
                    if (label20.Text == "81")
                    {
                        label21.Text = (rezultat * 81).ToString();
                    }
                    if (label20.Text == "82")
                    {
                        label21.Text = (rezultat * 82).ToString();
                    }
                    if (label20.Text == "83")
                    {
                        label21.Text = (rezultat * 83).ToString();
                    }
                    if (label20.Text == "84")
                    {
                        label21.Text = (rezultat * 84).ToString();
                    }
                    if (label20.Text == "85")
                    {
                        label21.Text = (rezultat * 85).ToString();
                    }
                    if (label20.Text == "86")
                    {
                        label21.Text = (rezultat * 86).ToString();
                    }
                    if (label20.Text == "87")
                    {
                        label21.Text = (rezultat * 87).ToString();
                    }
                    if (label20.Text == "88")
                    {
                        label21.Text = (rezultat * 88).ToString();
                    }
                    if (label20.Text == "89")
                    {
                        label21.Text = (rezultat * 89).ToString();
                    }
                    if (label20.Text == "90")
                    {
                        label21.Text = (rezultat * 90).ToString();
                    }
                    if (label20.Text == "91")
                    {
                        label21.Text = (rezultat * 91).ToString();
                    }
                    if (label20.Text == "92")
                    {
                        label21.Text = (rezultat * 92).ToString();
                    }
                    if (label20.Text == "93")
                    {
                        label21.Text = (rezultat * 93).ToString();
                    }
                    if (label20.Text == "94")
                    {
                        label21.Text = (rezultat * 94).ToString();
                    }
                    if (label20.Text == "95")
                    {
                        label21.Text = (rezultat * 95).ToString();
                    }
                    if (label20.Text == "96")
                    {
                        label21.Text = (rezultat * 96).ToString();
                    }
                    if (label20.Text == "97")
                    {
                        label21.Text = (rezultat * 97).ToString();
                    }
                    if (label20.Text == "98")
                    {
                        label21.Text = (rezultat * 98).ToString();
                    }
                    if (label20.Text == "99")
                    {
                        label21.Text = (rezultat * 99).ToString();
                    }
                    if (label20.Text == "100")
                    {
                        // The largest product is label14 × 100. With 30000000 × 100 the result
                        // passes int.MaxValue. In an unchecked context it wraps to a negative
                        // number, which total2 then treats as under 1024. In a checked context it
                        // throws, the empty catch swallows it, and label21 keeps its old value.
                        label21.Text = (rezultat * 100).ToString();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Divides label21 by 100 into label22 using integer division, so the remainder is dropped.
        /// Example: 2150 gives 21, and 99 gives 0. The divisor is the same in every branch. label20
        /// only decides whether label22 is updated at all, so it must hold "1" to "100" here too.
        /// </summary>
        private void total1()
        {
            try
            {
                int rezultat;
                // This reads the label21 that total() writes, so total() has to run first.
                // Otherwise the division works on a stale product.
                if (int.TryParse(label21.Text, out rezultat))
                {
                    if (label20.Text == "1")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "2")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "3")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "4")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "5")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "6")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "7")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "8")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "9")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "10")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "11")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "12")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "13")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "14")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "15")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "16")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "17")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "18")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "19")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "20")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "21")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "22")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "23")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "24")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "25")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "26")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "27")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "28")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "29")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "30")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "31")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "32")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "33")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "34")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "35")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "36")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "37")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "38")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "39")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "40")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "41")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "42")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "43")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "44")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "45")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "46")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "47")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "48")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "49")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "50")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "51")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "52")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "53")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "54")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "55")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "56")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "57")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "58")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "59")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "60")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "61")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "62")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "63")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "64")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "65")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "66")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "67")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "68")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "69")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "70")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "71")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "72")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "73")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "74")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "75")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "76")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "77")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "78")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "79")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "80")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "81")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "82")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "83")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "84")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "85")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "86")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "87")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "88")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "89")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "90")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "91")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "92")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "93")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "94")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "95")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "96")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "97")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "98")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "99")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                    if (label20.Text == "100")
                    {
                        label22.Text = (rezultat / 100).ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Formats the integer in label22 as a size in label23, appending " of " and label26 except
        /// in the exact-1 case. Values of 1048576 and above match no branch and leave label23
        /// unchanged. So does text that is not an integer.
        /// </summary>
        private void total2()
        {
            try 
            {

                int rezultat;
                if (int.TryParse(label22.Text, out rezultat))
                {
                    if (rezultat == 1)
                    {
                        // Exactly 1 gets a fixed text with no " of " suffix, so label23 then loses
                        // the comparison with label26.
                        label23.Text = "1 MB";
        }
                    else if (rezultat < 1024)
                    {
                        // Everything below 1024 lands here, including 0 and negative values. The
                        // "#.#0" pattern always prints two decimals, with the current culture's
                        // separator. Example: 512 becomes "512.00 MB  of  " followed by label26. A
                        // value of 0 has no integer digit to print, so the text starts at the
                        // separator.
                        label23.Text = String.Format("{0:#.#0} MB", rezultat) + "  of  " + label26.Text;
                    }
                    else if (rezultat < 1048576)
                    {
                        // Converts MB to GB using 1024 as the base. Example: 1536 becomes "1.50
                        // GB". The float division keeps the fraction that the integer value alone
                        // would lose.
                        label23.Text = String.Format("{0:#.#0} GB", rezultat / 1024f) + "  of  " + label26.Text;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Starts fetching the primary checksum list from the first line of textBox23 into
        /// updtponline.txt next to the executable. If textBox23 is empty, or that line is not an
        /// absolute URI, the exception is swallowed before any download starts. Completed3 then
        /// never runs, so the fallback in onlineA is never reached either.
        /// </summary>
        private void online()
        {
            try
            {
                string address = textBox23.Lines[0];
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed3);
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged3);
                // DownloadFileAsync returns at once, and the two attribute calls below run
                // while the transfer is still going. If the file does not exist yet,
                // GetAttributes throws into the empty catch, but the download keeps running.
                // The file name must match the one used by the three helpers Completed3 calls.
                wc.DownloadFileAsync(new System.Uri(address), Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt");
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.Hidden);
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.System);
        
            }
            catch { }
        }

        /// <summary>
        /// Both downloads drive the same bar. ProgressPercentage stays within 0 to 100, the
        /// ProgressBar default range. Changing the bar's Minimum or Maximum would make this
        /// assignment throw.
        /// </summary>
        private void ProgressChanged3(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Fires on success, failure and cancellation alike. e.Error is never read, so the result
        /// is judged only by whether a non-empty file was left behind. WebClient raises this event
        /// on the UI thread when the download was started from it, so controls are touched
        /// directly.
        /// </summary>
        private void Completed3(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // The order matters. An empty file is removed first so the load step skips it, the
                // load fills textBox7, and the file is then deleted so a later run cannot pick up
                // this run's leftovers.
                provemptyupdtponline();
                ucitajupdtponline();
                delupdtponline();

                // A blank textBox7 here means the primary list gave nothing, either because the
                // download failed or the file was empty. Only then is the fallback source tried.
                if (string.IsNullOrWhiteSpace(textBox7.Text))
                {
                    onlineA();
                    // This copy runs right after onlineA only starts its download. It copies
                    // whatever textBox16 holds now, which is empty after onlineall, and Completed4
                    // copies again once the fallback finishes.
                    textBox7.Text = textBox16.Text;
                }
            }
            catch { }
        }
        /// <summary>
        /// Loads the downloaded primary list into textBox7 if the file is still there. A missing
        /// file leaves textBox7 as it was.
        /// </summary>
        private void ucitajupdtponline()
        {
            try
            {
                string check_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
                if (File.Exists(check_path))
                {
                    // Setting Normal replaces every attribute, which drops the hidden and system
                    // flags online() tried to set. They are added back after the read, and
                    // Completed3 deletes the file straight after this step.
                    File.SetAttributes(check_path, FileAttributes.Normal);
                    textBox7.Text = File.ReadAllText(check_path);
                    // Focus plus Select(0, 0) puts the caret at the start so the box shows the top
                    // of the list rather than its end.
                    textBox7.Focus();
                    textBox7.Select(0, 0);
                    File.SetAttributes(check_path, File.GetAttributes(check_path) | FileAttributes.Hidden);
                    File.SetAttributes(check_path, File.GetAttributes(check_path) | FileAttributes.System);
                }
            }
            catch { }
        }
        /// <summary>
        /// Removes the downloaded primary file. A file that is already gone returns quietly, and a
        /// failed delete is swallowed, which leaves the file in place for the next run to read.
        /// </summary>
        private void delupdtponline()
        {
            string instalacija_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
            try
            {
                if (!File.Exists(instalacija_path)) { return; }
                File.Delete(instalacija_path);
            }
            catch { }

        }

        /// <summary>
        /// A zero-length download counts as failure. Deleting it makes the load step skip it, so
        /// textBox7 stays blank and the fallback starts.
        /// </summary>
        private void provemptyupdtponline()
        {
            try
            {
                string check_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponline.txt";
                if (!File.Exists(check_path)) { return; }
                FileInfo fi = new FileInfo(check_path);
                if (fi.Length == 0)
                {
                    File.Delete(check_path);
                }
            }
            catch { }
        }

        /// <summary>
        /// Fallback source: the second line of textBox23, saved to updtponlineA.txt, with its
        /// result in textBox16. If textBox23 has fewer than two lines, or that line is not an
        /// absolute URI, nothing is downloaded and textBox7 stays blank.
        /// </summary>
        private void onlineA()
        {
            try
            {
                string address = textBox23.Lines[1];
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed4);
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged4);
                // As in online(), the attribute calls below run before the asynchronous
                // download has written anything.
                wc.DownloadFileAsync(new System.Uri(address), Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt");
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.Hidden);
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.System);

            }
            catch { }
        }

        private void ProgressChanged4(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Same order as Completed3: drop an empty file, load it, delete it. Nothing further is
        /// tried after the fallback. If it fails as well, textBox7 gets whatever textBox16 held
        /// before, which is blank after onlineall.
        /// </summary>
        private void Completed4(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                provemptyupdtponlineA();
                ucitajupdtponlineA();
                delupdtponlineA();


                if (string.IsNullOrWhiteSpace(textBox7.Text))
                {
                    // The fallback's text is copied only if textBox7 is still blank. So a primary
                    // list that arrives later in the same run is never overwritten.
                    textBox7.Text = textBox16.Text;
                }
            }
            catch { }
        }
        /// <summary>
        /// Loads the fallback file into textBox16, not textBox7. Completed4 copies it across
        /// afterwards.
        /// </summary>
        private void ucitajupdtponlineA()
        {
            try
            {
                string check_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
                if (File.Exists(check_path))
                {
                    File.SetAttributes(check_path, FileAttributes.Normal);
                    textBox16.Text = File.ReadAllText(check_path);
                    textBox16.Focus();
                    textBox16.Select(0, 0);
                    File.SetAttributes(check_path, File.GetAttributes(check_path) | FileAttributes.Hidden);
                    File.SetAttributes(check_path, File.GetAttributes(check_path) | FileAttributes.System);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same rules as delupdtponline, for the fallback file.
        /// </summary>
        private void delupdtponlineA()
        {
            string instalacija_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
            try
            {
                if (!File.Exists(instalacija_path)) { return; }
                File.Delete(instalacija_path);
            }
            catch { }

        }

        /// <summary>
        /// Same rule as provemptyupdtponline. An empty fallback file is deleted, so textBox16 keeps
        /// its previous text.
        /// </summary>
        private void provemptyupdtponlineA()
        {
            try
            {
                string check_path = Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
                if (!File.Exists(check_path)) { return; }
                FileInfo fi = new FileInfo(check_path);
                if (fi.Length == 0)
                {
                    File.Delete(check_path);
                }
            }
            catch { }
        }

        /// <summary>
        /// Entry point for a fresh check. Both boxes are cleared first so that the blank test in
        /// Completed3 and Completed4 reflects only this run. Otherwise text from an earlier run
        /// would block the fallback or be copied into textBox7.
        /// </summary>
        private void onlineall()
        {
            try
            {
                textBox7.Text = "";
                textBox16.Text = "";
                online();
            }
            catch { }
        }
    }
}
