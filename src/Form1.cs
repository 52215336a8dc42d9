using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Reflection;

using System.Text.RegularExpressions;
using System.Drawing;
using System.Globalization;


namespace E_MMC
{
    public partial class Form1 : Form
    {
        #region Dictionaries and Tuples
        /// <summary>
        /// Keyed by the third comma field of each file line; the formula join matches that key's
        /// Symbol against parsed symbols.
        /// </summary>
        public Dictionary<string, Element> pTableDict;
        /// <summary>
        /// Maps each symbol typed in the formula to its total count; rebuilt from scratch on every
        /// text change.
        /// </summary>
        private Dictionary<string, int> dcParse;
        #endregion


        #region Form Constructor
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = "Molar Mass Calculator";
            
            // Created in Load rather than the constructor, so the handlers below rely on Load
            // having run first.
            pTableDict = new Dictionary<string, Element>();
            dcParse = new Dictionary<string, int>();
            
            LoadFile();
        }
        #endregion
        

        #region Intialization
        private void LoadFile()
        {
            // The file must sit beside the executable; if it is absent, StreamReader throws and
            // Load fails.
            string fileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\periodicTable.txt";

            //  Opens a StreamReader, reads the entire file and closes it
            StreamReader sr = new StreamReader(fileName);
            string strFile = sr.ReadToEnd();
            sr.Close();

            //  Each line is an element, split it by line
            string[] strLines = strFile.Split(new char[] { '\n', '\r' });

            //  For each line, trim the string with the delimeter
            for (int i = 0; i < strLines.Count(); i++)
            {
                // Splitting on both CR and LF leaves empty strings between CRLF pairs; those fail
                // to parse and are skipped like any other junk line.
                string[] strLineParse = strLines[i].Split(new char[] { ',' });
                
                //  If it can be parsed, jump into the dictionary
                try
                {
                    // Fields are taken as atomic number, two text fields, then mass. Too few
                    // fields, an unparsable number or a repeated key all land in the catch.
                    // The file writes masses with a point, whatever the current culture.
                    pTableDict.Add(strLineParse[2], new Element(int.Parse(strLineParse[0]), strLineParse[1], strLineParse[2], float.Parse(strLineParse[3], CultureInfo.InvariantCulture)));
                    Console.WriteLine(string.Format("Added element found on line {0}: {1}", (i + 1), pTableDict[strLineParse[2]].Name));
                }
                //  Else it can't be parsed and shouldn't take up spaces in the dictionary (e.g. empty/junk lines)
                catch
                {
                    Console.WriteLine(string.Format("Could not add element found on line {0}", (i + 1)));
                }
            }

            // Each view only swaps _bs.DataSource, and the grid then takes the new list itself, so
            // that it takes up the new view's columns and drops the old view's current row.
            _bs.DataSourceChanged += (s, e) => UI_dvg.DataSource = _bs.DataSource;
            UI_dvg.DataSource = _bs;
            UI_btn_SortByAtomic.PerformClick();
        }
        #endregion

        #region Data Manipulation
        private void UI_btn_SortByName_Click(object sender, EventArgs e)
        {
            var pTableSort = from x in pTableDict.Values
                             orderby x.Name
                             select new { x.AtomicNumber, x.Name, x.Symbol, x.Mass };
            _bs.DataSource = pTableSort.ToList();
        }

        private void UI_btn_SignleChar_Click(object sender, EventArgs e)
        {
            var pTableSort = from x in pTableDict.Values
                             where x.Symbol.Length == 1
                             orderby x.Symbol
                             select new { x.AtomicNumber, x.Name, x.Symbol, x.Mass };
            _bs.DataSource = pTableSort.ToList();
        }

        private void UI_btn_SortByAtomic_Click(object sender, EventArgs e)
        {
            var pTableSort = from x in pTableDict.Values
                             orderby x.AtomicNumber
                             select new { x.AtomicNumber, x.Name, x.Symbol, x.Mass };
            _bs.DataSource = pTableSort.ToList();
        }

        private void UI_txtbx_TextChanged(object sender, EventArgs e)
        {
            //  Clear the parse dictionary for the parse of the new string
            dcParse.Clear();

            //  With no formula entered, show the whole table again
            if (string.IsNullOrEmpty(UI_txtbx.Text))
            {
                UI_lblMass.ForeColor = Color.Black;
                UI_btn_SortByAtomic.PerformClick();
                return;
            }

            //  Create a RegEx that checks for an element symbol followed by an optional count
            //  This will be used to check the string by it's symbol and match name
            string strReg = "([A-Z][a-z]?)(\\d{0,9})";
            // A symbol is one capital plus an optional lowercase letter, then up to nine digits.
            // "Ca(OH)2" yields Ca 1, O 1, H 1. The brackets and the 2 are not consumed, so the
            // label turns orange.
            Regex regex = new Regex(strReg);
            //  Match the string to the RegEx
            MatchCollection mt = regex.Matches(UI_txtbx.Text);

            //  Parse through the String
            //  Create a variable to see how much of the string was parsed (used to check for a valid formula)
            int intTextLength = 0;
            //  RegEx will have to satisfy a match collection
            foreach (Match m in mt)
            {
                /*  
                 *  There should be groups within matches that satisfy multiple tests
                 *  The [check for the element symbol] is group 1
                 *  An optional [check for numbers] is group 2
                 */
                Console.WriteLine(string.Format("Match: {0}", m));
                foreach (Group g in m.Groups)
                {
                    Console.WriteLine(string.Format("Group: {0}", g));
                }
                // Matches never overlap, so this sum equals the text length only when every
                // character was consumed. Repeats add up: "CH3CH3" gives C 2, H 6. Digits past the
                // ninth are left unconsumed, so int.Parse never overflows.
                intTextLength += m.Length;
                
                //  If group 2 was not empty, add to the parse dictionary
                if(m.Groups[2].ToString() != "")
                {
                    //  Check if the element exists in the parse dictionary, if not add the element and it's occurances
                    if(!dcParse.ContainsKey(m.Groups[1].ToString()))
                        dcParse.Add(m.Groups[1].ToString(), int.Parse(m.Groups[2].ToString()));
                    //  Otherwise, just add to the value of the element in the parse dictionary
                    else
                        dcParse[m.Groups[1].ToString()] += int.Parse(m.Groups[2].ToString());
                }
                //  Else just add a count the parse dictionary, adding more when it needs it
                else
                {
                    //  Check if the element exists in the parse dictionary, if not add the element and it's occurances
                    if (!dcParse.ContainsKey(m.ToString()))
                        dcParse.Add(m.ToString(), 1);
                    //  Otherwise, just add to the value of the element in the parse dictionary
                    else
                        dcParse[m.ToString()]++;
                }
            }

            //  New dictionary for the data grid view to parse into
            var pFormula = from dctable in pTableDict
                           join dcpar in dcParse on dctable.Value.Symbol equals dcpar.Key
                           orderby dctable.Value.AtomicNumber
                           select new
                           {
                               // The inner join drops symbols missing from the table, so fewer
                               // rows than dcParse entries flags an unknown symbol. TotalMass is
                               // mass times count: mass 16 with count 2 gives 32.
                               Name = dctable.Value.Name,
                               Count = dcParse[dcpar.Key],
                               Sym = dctable.Value.Symbol,
                               TotalMass = dctable.Value.Mass * dcParse[dcpar.Key]
                           };

            //  Validate the string has some value
            if (pFormula.Count() == 0)
            {
                //  The string equated to nothing
                UI_lblMass.ForeColor = Color.Red;
            }
            //  Check if the elements found is less than how many group 1 was acting on or if the formula can't satisfy every character in the string
            else if (pFormula.Count() < dcParse.Count() || intTextLength < UI_txtbx.Text.Length)
            {
                //  All elements were not found or not all of the character in the string were parsed
                UI_lblMass.ForeColor = Color.Orange;
            }
            //  Else everything found
            else
            {
                //  All looks well in the simulation
                UI_lblMass.ForeColor = Color.Green;
            }


            //  Display total mass of the compound
            UI_lblMass.Text = string.Format("{0} g/mol", pFormula.Sum(x => x.TotalMass));

            // The query is lazy, so Count and Sum each re-run it against dcParse as it stands; the
            // grid gets a list of its rows. With no rows the sum is 0, shown in red.
            _bs.DataSource = pFormula.ToList();
        }
        #endregion
    }
}
