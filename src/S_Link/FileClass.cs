/*
 * Loads and saves the servo parameters held by the base class as a plain-text file. LoadFile reads
 * lines through a small state counter: it first looks for the UUID line, then the
 * #SYDAZO_PARAMETER marker, then hands each key/value line to SetKeyWordToBuffer, which writes the
 * inherited properties. SaveFile writes the same layout, so a saved file loads back with the same
 * values. Filename must be set before either call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;





namespace S_Link
{
    class FileClass : USBSerial.SydazoClass
    {
        /// <summary>
        /// Cleared at the start of every LoadFile and set only once the parameter marker has been
        /// reached, so a failed load leaves it false.
        /// </summary>
        bool _IsLoadFile = false;
        string _Filename = null;

        /// <summary>
        /// The braces and hyphens are not separators in GetKey, so this line splits into a single
        /// token and can be matched whole.
        /// </summary>
        private string UUID = "{A5EDD8A6-5145-4241-A829-AC04076B2F96}";



        /// <summary>
        /// Setting a new name does not reset IsLoadedFile; that only changes on the next LoadFile.
        /// </summary>
        public string Filename
        {
            set
            {
                _Filename = value; 
            }
            get
            {
                return _Filename;
            }
        }


        public bool IsLoadedFile
        {
            get
            {
                return _IsLoadFile;
            }
        }

        /// <summary>
        /// LOAD FILE
        /// </summary>
        /// <returns></returns>
        public int LoadFile()
        {
            // Reset before the name check so that a load with no name also reports nothing loaded.
            _IsLoadFile = false;
            if (_Filename == null) return (-1);

            try
            {
                int status = 0;
                // The using block closes the reader on every path, an exception included.
                using (StreamReader sr = new StreamReader(Filename, Encoding.Default))
                {
                    // Returns -1 with no name, -2 when the UUID or #SYDAZO_PARAMETER header is not
                    // found, 1 on success. Any read or conversion error returns -1.
                    while (sr.Peek() != -1)
                    {
                        string buffer = sr.ReadLine();
                        // Remark lines, such as the "//" banner that SaveFile writes, come back
                        // empty here and are skipped by the next test.
                        buffer = RemarkClear(buffer);

                        if (buffer != "")
                        {
                            string[] keys = GetKey(buffer);
                            switch (status)
                            {
                                case 0:
                                    // Lines before the UUID are ignored rather than rejected, and
                                    // the UUID must stand alone on its line.
                                    if ((keys.Length == 1 ) && (keys[0].CompareTo(UUID) == 0) ) status++;
                                    break;
                                case 1:
                                    if ((keys.Length == 1) && (keys[0].CompareTo("#SYDAZO_PARAMETER") == 0) ) status++;
                                    break;
                                case 2:
                                    // Lines with one token other than #END, or with three or more
                                    // tokens, are ignored.
                                    if (keys.Length == 1)
                                    {
                                        // #END moves on to status 3, so the lines after it are skipped.
                                        if (keys[0].CompareTo("#END") == 0) status++;
                                    }
                                    else if (keys.Length == 2)
                                    {
                                        // For example, "SPEED = 05" splits on the space and '='
                                        // into {"SPEED","05"}. "SPEED = 1.5" splits on '.' into
                                        // three tokens and is dropped.
                                        SetKeyWordToBuffer(keys[0], keys[1]);
                                    }
                                    break;
                            }
                        }
                    }
                    sr.Close();
                }
                // A file with the marker but no #END still counts as loaded.
                if (status < 2) return (-2);
                _IsLoadFile = true;
            }
            catch
            {
                // This also catches format and overflow errors from SetKeyWordToBuffer. Keys
                // applied before the failing line keep their new values.
                return (-1);
            }

            return (1);
        }

        //--------------
        // SET BUFFER
        //--------------
        private void SetKeyWordToBuffer(string key, string value)
        {
            // Keys are matched case-sensitively. Unknown keys fall to default and are ignored. A
            // value that is not a number makes Convert throw, and LoadFile turns that into -1.
            switch (key)
            {
                default:
                    break;

                case "CHANNEL":
                    Channel = Convert.ToInt32(value);
                    break;

                case "SERVO_TYPE":
                    ServoType = Convert.ToInt32(value);
                    break;
                
                case "SERVO_ID":
                    // ToUInt32 throws on a negative value, which LoadFile also reports as -1.
                    EqidCode = Convert.ToUInt32(value);
                    break;
                
                case "DEATHBAND":
                    DeathBand = Convert.ToInt32(value);
                    break;
                
                case "STRETCHER":
                    Stretcher = Convert.ToInt32(value);
                    break;
                
                case "BOOST":
                    Boost = Convert.ToInt32(value);
                    break;
                
                case "DUMPPINGGAIN":
                    DumppingGain = Convert.ToInt32(value);
                    break;
                
                case "TRAVELAJUST1":
                    TravelAjustL = Convert.ToInt32(value);
                    break;
                
                case "TRAVELAJUST2":
                    TravelAjustR = Convert.ToInt32(value);
                    break;
                
                case "NEUTRALOFFSET":
                    NeutralOffset = Convert.ToInt32(value);
                    break;
                
                case "SPEED":
                    Speed = Convert.ToInt32(value);
                    break;
                
                case "SOFTSTART":
                    SoftStart = Convert.ToInt32(value);
                    break;

                case "USERBIT":
                    UserBit = Convert.ToInt32(value);
                    break;

                case "SPEEDON":
                    SpeedOn = Convert.ToInt32(value);
                    break;
                
                case "SOFT":
                    SoftOn = Convert.ToInt32(value);
                    break;
                
                
            }
        }

        //--------------------
        // GET KEY WORD
        //--------------------
        private string[] GetKey(string buffer)
        {
            // Besides '=' and whitespace, ',', '.' and ':' also split tokens, so "CHANNEL: 3"
            // parses like "CHANNEL = 3".
            char[] sc = { ' ', ',', '.', ':', '\t', '=' };
            // RemoveEmptyEntries collapses runs of separators. Without it, " = " would leave empty
            // strings between the space and '=', and the two-token check in LoadFile would fail.
            return buffer.Split(sc, StringSplitOptions.RemoveEmptyEntries);
        }

        //------------------
        // CLEAR REMARK
        //------------------
        private string RemarkClear(string buffer)
        {
            // TRAM HAED AND TAIL SPACE
            buffer = buffer.Trim();
            
            // "//" counts anywhere in the line, not only at its start. Everything from it onward
            // is dropped.
            int n = buffer.IndexOf("//");
            if ( n >= 0)
            {
                // Text before the remark may keep trailing spaces. GetKey discards them as
                // separators.
                return buffer.Remove(n);
            }

            
            
            return buffer;
        }
        /// <summary>
        /// SAVE FILE
        /// </summary>
        /// <returns></returns>
        public int SaveFile()
        {
            // No name returns -1 without touching any file.
            if (_Filename == null) return (-1);

            try
            {
                // The false argument overwrites an existing file instead of appending to it.
                using (StreamWriter sw = new StreamWriter(Filename, false, Encoding.Default))
                {
                    sw.WriteLine(UUID);
                    // These remark lines are stripped again by RemarkClear on load.
                    sw.WriteLine("//");
                    sw.WriteLine("// SYDAZO S-LINK PARAMETER   VER 1.000");
                    sw.WriteLine("//");
                    sw.WriteLine("");
                    sw.WriteLine("#SYDAZO_PARAMETER");
                    // "{0:00}" pads to at least two digits: 3 is written as "03", 123 as "123" and
                    // -5 as "-05". Convert.ToInt32 reads each of these back to the same value.
                    sw.WriteLine("CHANNEL = " + string.Format("{0:00}", Channel));
                    sw.WriteLine("SERVO_TYPE = " + string.Format("{0:00}", ServoType));
                    // Padded to six digits, e.g. 42 is written as "000042".
                    sw.WriteLine("SERVO_ID = " + string.Format("{0:000000}", EqidCode));
                    sw.WriteLine("DEATHBAND = " + string.Format("{0:00}", DeathBand));
                    sw.WriteLine("STRETCHER = " + string.Format("{0:00}", Stretcher));
                    sw.WriteLine("BOOST = " + string.Format("{0:00}", Boost));
                    sw.WriteLine("DUMPPINGGAIN = " + string.Format("{0:00}", DumppingGain));
                    sw.WriteLine("TRAVELAJUST1 = " + string.Format("{0:00}", TravelAjustL));
                    sw.WriteLine("TRAVELAJUST2 = " + string.Format("{0:00}", TravelAjustR));
                    sw.WriteLine("NEUTRALOFFSET = " + string.Format("{0:00}", NeutralOffset));
                    sw.WriteLine("SPEED = " + string.Format("{0:00}", Speed));
                    sw.WriteLine("SOFTSTART = " + string.Format("{0:00}", SoftStart));
                    sw.WriteLine("USERBIT = " + string.Format("{0:00}", UserBit));
                    sw.WriteLine("SPEEDON = " + string.Format("{0:00}", SpeedOn));
                    sw.WriteLine("SOFT = " + string.Format("{0:00}", SoftOn));
                
                    // Once LoadFile reaches this marker, any lines after it are skipped.
                    sw.WriteLine("#END");

                    sw.Close();
                }

            }
            catch
            {
                return (-1);
            }

            return (1);
        }
    }


}
