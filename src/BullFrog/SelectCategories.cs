/*
 * Lets the user walk a category tree across five list boxes, one level per box, and hands the
 * chosen category back through the static CreateSearch.selectedCombo or
 * CreateSearch.selectedComboIndex fields. The first box is filled from
 * Categories.selectTopCategories. Choosing an entry in boxes one to four fetches that category's
 * children as HTML, extracts them with a regular expression and binds them to the next box. The
 * isOnLoad and loading flags stop the SelectedIndexChanged events raised by binding from starting
 * further fetches. The button reads the deepest box that has a selection and closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Tadpole;

namespace BullFrog
{
    public partial class SelectCategories : Form
    {
        /// <summary>
        /// Matches one category record in the fetched page after line breaks and tabs are removed.
        /// Group 1 is the numeric category id and group 2 is the lowercase isLeaf text. The display
        /// name is taken by a separate pattern in parseResults.
        /// </summary>
        private string mRegex = @"o_N\d+=new __ENd\(o_N\d+, 'Category'\);\W?o_N\d+._adA\('id', '(\d+)'\);\W?o_N\d+\._adA\('isLeaf', '([a-z]+)'\);\W?o_N\d+._adA\('bMode', 'ENABLE'\);\W?o_N\d+._adL\((['SecondMetaCategoryRefresh', '[a-z]+'],\W?['CategoryAllowsSecondCategory', '[a-z]+'],\W?)?['Name', '[a-zA-Z0-9\s-&]+']\);";
        /// <summary>
        /// True only while the constructor binds listBox1, so the selection event that binding
        /// raises skips fetching.
        /// </summary>
        bool isOnLoad = true;
        /// <summary>
        /// Set around each DataSource assignment so the handler of the box being filled returns at
        /// once. It starts true, so boxes two to four ignore events until listBox1 has handled its
        /// first change.
        /// </summary>
        private bool loading = true;

        public SelectCategories()
        {
            InitializeComponent();
            loadBaseCategories();
            isOnLoad = false;
            // Clears any choice from an earlier opening, so closing without a choice leaves
            // selectedCombo null and the index 0.
            CreateSearch.selectedCombo = null;
            CreateSearch.selectedComboIndex = 0;
        }
        private void loadBaseCategories()
        {
            listBox1.DataSource = Categories.selectTopCategories().Tables["Table"];
            listBox1.DisplayMember = "DisplayName";
            listBox1.ValueMember = "ValueName";
            // Selects the second top category by default; the event this raises is skipped because
            // isOnLoad is still true.
            listBox1.SelectedIndex = 1;

            listBox4.DisplayMember = "DisplayName";
            listBox4.ValueMember = "ValueName";

        }

        private void SelectCategories_Load(object sender, EventArgs e)
        {

        }



        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every lower level is cleared first, so a deeper box never shows children of an
            // earlier selection.
            listBox2.DataSource = null;
            listBox3.DataSource = null;
            listBox4.DataSource = null;
            listBox5.DataSource = null;

            if (!isOnLoad)
            {
                ArrayList results = parseResults(listBox1);
                loading = true;
                listBox2.DataSource = results;

                if (results.Count != 0)
                {
                    listBox2.DisplayMember = "DisplayName";
                    listBox2.ValueMember = "ValueName";
                    // Leaves the new box without a selection, so nothing deeper is fetched until
                    // the user picks an entry.
                    listBox2.SelectedIndex = -1;
                }
                loading = false;
            }
        }

        /// <summary>
        /// Returns ComboItem children of the entry selected in boxFrom, or an empty list when the
        /// page has no matching records. listBox1 is bound to a DataTable, so its id comes from
        /// SelectedValue; the other boxes hold ComboItem objects.
        /// </summary>
        private ArrayList parseResults(ListBox boxFrom)
        {
            string id;

            if (boxFrom.Equals(listBox1))
            {
                id = boxFrom.SelectedValue.ToString();
            }
            else
            {
                ComboItem selectedCombo = (ComboItem)boxFrom.SelectedItem;

                id = selectedCombo.ValueName;
            }

            // Asks for a single level (depth=1) below the given category id.
            string url = "http://cgi5.ebay.com/ws/eBayISAPI.dll?LoadCategoryTree&mcat=" + id + "&mode=1&depth=1";

            URLFetcher fetcher = new URLFetcher();
            string html = fetcher.fetch(url);


            Regex RecordExpression = new Regex(mRegex);
            // Line breaks and tabs are dropped because the pattern expects each record's
            // statements to follow each other directly, with at most one separating non-word
            // character.
            MatchCollection mRecords = RecordExpression.Matches(html.Replace("\n", "").Replace("\r", "").Replace("\t", ""));
            ArrayList lists = new ArrayList();

            foreach (Match m in mRecords)
            {
                Match nameMatch = Regex.Match(m.Value, @"'Name', '([a-zA-Z0-9\s-&]+)");
                GroupCollection catGroup = nameMatch.Groups;
                GroupCollection match = m.Groups;
                string displayText = catGroup[1].Value;
                string ValueText = match[1].Value;
                // bool.Parse accepts only true or false, in any letter case; any other captured
                // word throws FormatException.
                bool isLeaf = bool.Parse(match[2].Value);
                if(!isLeaf)
                {
                    // The " >" suffix marks a category with children. It is removed again
                    // when a category is chosen.
                    displayText += " >";
                }
                ComboItem item = new ComboItem(displayText, ValueText, isLeaf);
                lists.Add(item);
            }
            return lists;

        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                listBox3.DataSource = null;
                listBox4.DataSource = null;
                listBox5.DataSource = null;

                if (listBox2.SelectedItem != null)
                {
                    ComboItem selectedCombo = (ComboItem)listBox2.SelectedItem;

                    // A leaf has no children, so nothing is fetched and the lower boxes stay
                    // empty.
                    if (!selectedCombo.isLeaf)
                    {
                        loading = true;
                        ArrayList results = parseResults(listBox2);
                        listBox3.DataSource = results;
                        if (results.Count != 0)
                        {
                            listBox3.DisplayMember = "DisplayName";
                            listBox3.ValueMember = "ValueName";
                            listBox3.SelectedIndex = -1;
                        }
                        loading = false;
                    }
                }
            }
        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                listBox4.DataSource = null;
                listBox5.DataSource = null;

                if (listBox3.SelectedItem != null)
                {
                    ComboItem selectedCombo = (ComboItem)listBox3.SelectedItem;

                    if (!selectedCombo.isLeaf)
                    {
                        loading = true;
                        ArrayList results = parseResults(listBox3);
                        listBox4.DataSource = results;
                        if (results.Count != 0)
                        {
                            listBox4.DisplayMember = "DisplayName";
                            listBox4.ValueMember = "ValueName";
                            listBox4.SelectedIndex = -1;
                        }
                        loading = false;
                    }
                }
            }
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                listBox5.DataSource = null;

                if (listBox4.SelectedItem != null)
                {
                    ComboItem selectedCombo = (ComboItem)listBox4.SelectedItem;

                    if (!selectedCombo.isLeaf)
                    {
                        loading = true;
                        ArrayList results = parseResults(listBox4);
                        listBox5.DataSource = results;
                        if (results.Count != 0)
                        {
                            listBox5.DisplayMember = "DisplayName";
                            listBox5.ValueMember = "ValueName";
                            listBox5.SelectedIndex = -1;
                        }
                        loading = false;
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // Checks from the deepest box upward, so the most specific selection wins. For
            // example, with boxes two and three both selected, the box three item is returned.
            if (listBox5.SelectedItem != null)
            {
                ComboItem selectedCombo = (ComboItem)listBox5.SelectedItem;
                // Edits the item itself, so "Books >" is passed on as "Books".
                selectedCombo.DisplayName = selectedCombo.DisplayName.Replace(" >", "");
                CreateSearch.selectedCombo = selectedCombo;
                Close();
            }
            else if (listBox4.SelectedItem != null)
            {
                ComboItem selectedCombo = (ComboItem)listBox4.SelectedItem;
                selectedCombo.DisplayName = selectedCombo.DisplayName.Replace(" >", "");
                CreateSearch.selectedCombo = selectedCombo;
                Close();
            }
            else if (listBox3.SelectedItem != null)
            {
                ComboItem selectedCombo = (ComboItem)listBox3.SelectedItem;
                selectedCombo.DisplayName = selectedCombo.DisplayName.Replace(" >", "");
                CreateSearch.selectedCombo = selectedCombo;
                Close();
            }
            else if (listBox2.SelectedItem != null)
            {
                ComboItem selectedCombo = (ComboItem)listBox2.SelectedItem;
                selectedCombo.DisplayName = selectedCombo.DisplayName.Replace(" >", "");
                CreateSearch.selectedCombo = selectedCombo;
                Close();
            }
            else if(listBox1.SelectedItem != null)
            {
                // A top-level choice is passed back as its index in listBox1 rather than as an
                // item, and selectedCombo stays null.
                CreateSearch.selectedComboIndex = listBox1.SelectedIndex;
                Close();
            }

            else
            {
                // Closing with nothing selected leaves the values that the constructor reset.
                Close();
            }
        }
    }
}
