/*
 * WalkListing turns listing text into rows of hotfixList. It reads the listing for a path, splits
 * it into lines, and for each line that passes its marker tests cuts fields out with repeated trim
 * loops. It then either recurses into a plus strA or builds a ListViewItem, which is added only
 * when no matching row is found. Nearly every string, count, index and RegexOptions value comes
 * from numbered ActionCollection and ServerLoader lookups, so the parsing rules live in those
 * tables. ListHotfixes starts the walk from listingStart, and the form fields lastLock,
 * listingRoot, j, ec and folderBox steer the output. AssignGroup places an item in a group,
 * ItemFolder builds a string from folderBox and lastLock, and the two FormatSize overloads scale a
 * number into tiers, each with its own suffix.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace WindowsHotfixDownloader
{
	public sealed partial class ActivatorInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks one listing level for a and adds one row per entry; an entry that leads further
        /// recurses instead of making a row. An exception on any single line drops that line only,
        /// because each line has its own try. It runs on listingWorker's thread, so its changes to the controls
        /// go to the form's thread with Invoke.
        /// </summary>
        private void WalkListing(string a)
        {
            // ReadListing runs outside the per-line try, and so does Regex.Split below, which
            // throws on a null listing. An exception from either leaves this call. At the top
            // level ListHotfixes swallows it; in a nested call it lands in the parent's per-line
            // catch, so only the parent's line for that entry is lost.
            string listing = ReadListing(a);
            // While j is set, the listing is still read, but nothing is parsed, recursed into or
            // added to the list.
            if (!j)
            {
                // The pattern is a lookup, and the options are an integer lookup cast to
                // RegexOptions, so whatever combination of flags that value encodes applies to the
                // split.
                string[] lines = Regex.Split(listing, ActionCollection.ConnectPlugin(906), (RegexOptions)ServerLoader.ConnectPlugin(316));
                // Both the start index and the step come from lookups, so those values decide
                // whether the first line is skipped and whether every line is visited.
                for (int num3 = ServerLoader.ConnectPlugin(320); num3 < lines.Length; num3 += ServerLoader.ConnectPlugin(664))
                {
                    string text = lines[num3];
                    try
                    {
                        // attribute is the line with one looked-up string replaced by another.
                        // Most field cuts below start from attribute, while the gating and
                        // recursion tests read the unmodified text.
                        string attribute = text.Replace(ActionCollection.ConnectPlugin(935), ActionCollection.ConnectPlugin(942));
                        // Only a line that starts with this marker and fails both VectorOptions
                        // tests below is parsed; any other line is passed over with no change to
                        // the list.
                        if (text.StartsWith(ActionCollection.ConnectPlugin(945)))
                        {
                            if (!VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(958)))
                            {
                                if (!VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(983)))
                                {
                                    string strA = attribute;
                                    // Leading characters are dropped until strA starts with the
                                    // marker, then a further looked-up count is dropped. If the
                                    // marker is missing and a cut count exceeds what remains,
                                    // Substring throws ArgumentOutOfRangeException and the catch
                                    // drops the line.
                                    while (!strA.StartsWith(ActionCollection.ConnectPlugin(1020)))
                                    {
                                        strA = strA.Substring(ServerLoader.ConnectPlugin(324));
                                    }
                                    strA = strA.Substring(ServerLoader.ConnectPlugin(328));
                                    // strA is cut with SelectionToken while the VectorOptions test
                                    // on this marker holds, then one looked-up string is replaced.
                                    // The result is the suffix appended to a for recursion, and
                                    // the same combined value serves as the duplicate key and the
                                    // item's Name.
                                    while (VectorOptions.ConnectPlugin(strA, ActionCollection.ConnectPlugin(1035)))
                                    {
                                        strA = SelectionToken.ConnectPlugin(strA, ServerLoader.ConnectPlugin(332), strA.Length - ServerLoader.ConnectPlugin(336));
                                    }
                                    strA = strA.Replace(ActionCollection.ConnectPlugin(1038), ActionCollection.ConnectPlugin(517));
                                    // title and text2 both start as strA and stay equal to it when
                                    // the test on this marker fails. When it holds, title is cut
                                    // at its end until it ends with the marker, then cut once
                                    // more. text2 loses leading characters for as long as the same
                                    // test holds, so the two keep different pieces of strA.
                                    string title = strA;
                                    string text2 = strA;
                                    if (VectorOptions.ConnectPlugin(title, ActionCollection.ConnectPlugin(1043)))
                                    {
                                        while (!title.EndsWith(ActionCollection.ConnectPlugin(1043)))
                                        {
                                            title = SelectionToken.ConnectPlugin(title, ServerLoader.ConnectPlugin(340), title.Length - ServerLoader.ConnectPlugin(344));
                                        }
                                        title = SelectionToken.ConnectPlugin(title, ServerLoader.ConnectPlugin(348), title.Length - ServerLoader.ConnectPlugin(352));
                                        while (VectorOptions.ConnectPlugin(text2, ActionCollection.ConnectPlugin(1043)))
                                        {
                                            text2 = text2.Substring(ServerLoader.ConnectPlugin(356));
                                        }
                                    }
                                    // strA2 is cut until it ends with this marker, then cut again
                                    // while it still does, which removes a run of repeated markers
                                    // at the end. Leading characters then go while the next test
                                    // holds. strA2 must end up as text DateTime.Parse accepts, or
                                    // the row is dropped further down.
                                    string strA2 = attribute;
                                    while (!strA2.EndsWith(ActionCollection.ConnectPlugin(1046)))
                                    {
                                        strA2 = SelectionToken.ConnectPlugin(strA2, ServerLoader.ConnectPlugin(360), strA2.Length - ServerLoader.ConnectPlugin(364));
                                    }
                                    while (strA2.EndsWith(ActionCollection.ConnectPlugin(1046)))
                                    {
                                        strA2 = SelectionToken.ConnectPlugin(strA2, ServerLoader.ConnectPlugin(368), strA2.Length - ServerLoader.ConnectPlugin(372));
                                    }
                                    while (VectorOptions.ConnectPlugin(strA2, ActionCollection.ConnectPlugin(1051)))
                                    {
                                        strA2 = strA2.Substring(ServerLoader.ConnectPlugin(376));
                                    }
                                    // text3 is the part of a past listingRoot, so a must be at
                                    // least as long as listingRoot; recursion keeps this true
                                    // because it only appends strA. An empty remainder is replaced
                                    // by a looked-up string before the front trimming.
                                    string text3 = a.Substring(listingRoot.Length);
                                    if (string.IsNullOrEmpty(text3))
                                    {
                                        text3 = ActionCollection.ConnectPlugin(1054);
                                    }
                                    while (!text3.StartsWith(ActionCollection.ConnectPlugin(1081)))
                                    {
                                        text3 = text3.Substring(ServerLoader.ConnectPlugin(380));
                                    }
                                    text3 = text3.Substring(ServerLoader.ConnectPlugin(384));
                                    // The recursion test runs only after strA, title, strA2 and
                                    // text3 are built. A nested entry whose line breaks any of
                                    // those cuts throws first and is never walked.
                                    if (VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(1084)))
                                    {
                                        // Descends into a plus strA. Depth is bounded only by what
                                        // the listings contain, and each nested level is read and
                                        // walked completely before the next line of this level is
                                        // handled.
                                        WalkListing(string.Concat(a, strA));
                                    }
                                    else
                                    {
                                        // text4 is trimmed at the front while one test holds and
                                        // until it starts with a marker, then a looked-up count is
                                        // dropped. It is then cut at the end while another test
                                        // holds.
                                        string text4 = attribute;
                                        while (VectorOptions.ConnectPlugin(text4, ActionCollection.ConnectPlugin(1095)))
                                        {
                                            text4 = text4.Substring(ServerLoader.ConnectPlugin(388));
                                        }
                                        while (!text4.StartsWith(ActionCollection.ConnectPlugin(1051)))
                                        {
                                            text4 = text4.Substring(ServerLoader.ConnectPlugin(392));
                                        }
                                        text4 = text4.Substring(ServerLoader.ConnectPlugin(396));
                                        while (VectorOptions.ConnectPlugin(text4, ActionCollection.ConnectPlugin(1114)))
                                        {
                                            text4 = SelectionToken.ConnectPlugin(text4, ServerLoader.ConnectPlugin(400), text4.Length - ServerLoader.ConnectPlugin(404));
                                        }
                                        // The looked-up string is appended only when the test for
                                        // it fails, so a value that already passes keeps its
                                        // current ending.
                                        if (!VectorOptions.ConnectPlugin(text4, ActionCollection.ConnectPlugin(1117)))
                                        {
                                            text4 = string.Concat(text4, ActionCollection.ConnectPlugin(1117));
                                        }
                                        // The string tested here is the same lookup
                                        // FormatSize(long) appends below its first limit. When the
                                        // test holds, that string is replaced by the one
                                        // substituted into attribute at the start, and another
                                        // looked-up string is appended.
                                        if (VectorOptions.ConnectPlugin(text4, ActionCollection.ConnectPlugin(1120)))
                                        {
                                            text4 = string.Concat(text4.Replace(ActionCollection.ConnectPlugin(1120), ActionCollection.ConnectPlugin(942)), ActionCollection.ConnectPlugin(1125));
                                        }
                                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                                        // SmallImageList is assigned on the form's thread again
                                        // for every row that reaches this point, not once per
                                        // walk.
                                        Invoke((System.Windows.Forms.MethodInvoker) delegate { hotfixList.SmallImageList = images; });
                                        // The item's Text is title. The values added after it
                                        // follow in this order: transformed text2, text4, text3,
                                        // strA2, the combined a and strA, then text3 a second
                                        // time. The later StreamHelper reads and writes pick among
                                        // these by looked-up index.
                                        listViewItem.Text = title;
                                        PackageProvider.ConnectPlugin(listViewItem).Add(PcitureDictionary.ConnectPlugin(text2));
                                        PackageProvider.ConnectPlugin(listViewItem).Add(text4);
                                        PackageProvider.ConnectPlugin(listViewItem).Add(text3);
                                        PackageProvider.ConnectPlugin(listViewItem).Add(strA2);
                                        PackageProvider.ConnectPlugin(listViewItem).Add(string.Concat(a, strA));
                                        PackageProvider.ConnectPlugin(listViewItem).Add(text3);
                                        // The row goes into one of two existing groups of hotfixList,
                                        // picked by index, depending on this test on text3.
                                        if (!VectorOptions.ConnectPlugin(PcitureDictionary.ConnectPlugin(text3), ActionCollection.ConnectPlugin(1130)))
                                        {
                                            // Either branch's Groups indexing throws
                                            // ArgumentOutOfRangeException if hotfixList holds
                                            // fewer groups than the looked-up index needs, and the
                                            // catch then drops the line.
                                            listViewItem.Group = hotfixList.Groups[ServerLoader.ConnectPlugin(408)];
                                        }
                                        else
                                        {
                                            listViewItem.Group = hotfixList.Groups[ServerLoader.ConnectPlugin(412)];
                                        }
                                        // The item and its group are already set, but nothing
                                        // reaches the list unless this lookup with the combined a
                                        // and strA returns null. Otherwise the built item is dropped.
                                        if (hotfixList.FindItemWithText(string.Concat(a, strA)) == null)
                                        {
                                            // DateTime.Parse uses the current culture, and text it
                                            // cannot read throws FormatException, so a line that
                                            // passed the duplicate check can still be dropped
                                            // here. The parsed date is written back with a
                                            // looked-up format, replacing whatever that subitem
                                            // held.
                                            DateTime dateTime = default(DateTime);
                                            dateTime = DateTime.Parse(strA2);
                                            StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(416)).Text = dateTime.ToString(ActionCollection.ConnectPlugin(1151));
                                            StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(420)).Text = text3;
                                            // The header of the group chosen above decides the
                                            // rewrites. Under this header, ec.Text picks between
                                            // two prefixes. Each of the two subitems gets the
                                            // prefix plus text3 only when its current text does
                                            // not already start with the header string, so a value
                                            // already carrying it is kept. Reads and writes use
                                            // separate lookups.
                                            if (VectorOptions.ConnectPlugin(listViewItem.Group.Header, ActionCollection.ConnectPlugin(14)))
                                            {
                                                if (string.Equals(ec.Text, ActionCollection.ConnectPlugin(1172)))
                                                {
                                                    if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(424))).StartsWith(ActionCollection.ConnectPlugin(14)))
                                                    {
                                                        StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(428)).Text = string.Concat(ActionCollection.ConnectPlugin(1209), text3);
                                                    }
                                                    if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(432))).StartsWith(ActionCollection.ConnectPlugin(14)))
                                                    {
                                                        StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(436)).Text = string.Concat(ActionCollection.ConnectPlugin(1209), text3);
                                                    }
                                                }
                                                else
                                                {
                                                    if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(440))).StartsWith(ActionCollection.ConnectPlugin(14)))
                                                    {
                                                        StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(444)).Text = string.Concat(ActionCollection.ConnectPlugin(1054), text3);
                                                    }
                                                    if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(448))).StartsWith(ActionCollection.ConnectPlugin(14)))
                                                    {
                                                        StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(452)).Text = string.Concat(ActionCollection.ConnectPlugin(1054), text3);
                                                    }
                                                }
                                            }
                                            // This test is separate from the one above rather than
                                            // an else, so a header passing both gets both sets of
                                            // rewrites, with this prefix applied last.
                                            if (VectorOptions.ConnectPlugin(listViewItem.Group.Header, ActionCollection.ConnectPlugin(23)))
                                            {
                                                if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(456))).StartsWith(ActionCollection.ConnectPlugin(23)))
                                                {
                                                    StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(460)).Text = string.Concat(ActionCollection.ConnectPlugin(1248), text3);
                                                }
                                                if (!OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(464))).StartsWith(ActionCollection.ConnectPlugin(23)))
                                                {
                                                    StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(468)).Text = string.Concat(ActionCollection.ConnectPlugin(1248), text3);
                                                }
                                            }
                                            // Name, the subitem added earlier and the duplicate
                                            // lookup all use a plus strA. FindItemWithText matches
                                            // by prefix over item text and subitems, so an
                                            // existing row whose text or any subitem begins with
                                            // this combined string also prevents the add.
                                            listViewItem.Name = string.Concat(a, strA);
                                            // Twenty-one tests run top to bottom on a transformed
                                            // subitem text, each paired with its own DiskDesigner
                                            // value. The first test that holds decides, so order
                                            // matters when more than one could hold; when none
                                            // holds, the final else value is used.
                                            if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(472)))), ActionCollection.ConnectPlugin(1271)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(476));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(480)))), ActionCollection.ConnectPlugin(1278)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(484));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(488)))), ActionCollection.ConnectPlugin(1285)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(492));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(496)))), ActionCollection.ConnectPlugin(1292)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(500));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(504)))), ActionCollection.ConnectPlugin(1299)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(508));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(512)))), ActionCollection.ConnectPlugin(1306)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(516));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(520)))), ActionCollection.ConnectPlugin(1313)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(524));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(528)))), ActionCollection.ConnectPlugin(1320)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(532));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(536)))), ActionCollection.ConnectPlugin(1327)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(540));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(544)))), ActionCollection.ConnectPlugin(1334)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(548));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(552)))), ActionCollection.ConnectPlugin(1341)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(556));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(560)))), ActionCollection.ConnectPlugin(1348)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(564));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(568)))), ActionCollection.ConnectPlugin(1365)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(572));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(576)))), ActionCollection.ConnectPlugin(1372)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(580));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(584)))), ActionCollection.ConnectPlugin(1379)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(588));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(592)))), ActionCollection.ConnectPlugin(1386)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(596));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(600)))), ActionCollection.ConnectPlugin(1393)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(604));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(608)))), ActionCollection.ConnectPlugin(1402)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(612));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(616)))), ActionCollection.ConnectPlugin(1409)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(620));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(624)))), ActionCollection.ConnectPlugin(1416)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(628));
                                            }
                                            else if (ToolboxProvider.ConnectPlugin(PcitureDictionary.ConnectPlugin(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(listViewItem), ServerLoader.ConnectPlugin(632)))), ActionCollection.ConnectPlugin(1425)))
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(636));
                                            }
                                            else
                                            {
                                                DiskDesigner.ConnectPlugin(listViewItem, ServerLoader.ConnectPlugin(640));
                                            }
                                            // Only here does the built row join hotfixList. Invoke
                                            // blocks until the form's thread has run the add.
                                            Invoke((System.Windows.Forms.MethodInvoker) delegate { hotfixList.Items.Add(listViewItem); });
                                            // The array length comes from a lookup, while four
                                            // slots are filled. string.Concat treats any null slot
                                            // as empty, so extra slots add nothing to the status
                                            // text.
                                            object[] statusParts = new object[ServerLoader.ConnectPlugin(644)];
                                            statusParts[ServerLoader.ConnectPlugin(648)] = ActionCollection.ConnectPlugin(1434);
                                            statusParts[ServerLoader.ConnectPlugin(652)] = lastLock;
                                            statusParts[ServerLoader.ConnectPlugin(656)] = ActionCollection.ConnectPlugin(1451);
                                            statusParts[ServerLoader.ConnectPlugin(660)] = hotfixList.Items.Count;
                                            // The status is built after the add, so anything it
                                            // reads from hotfixList already includes the new row.
                                            Invoke((System.Windows.Forms.MethodInvoker) delegate { statusLabel.Text = string.Concat(statusParts); });
                                            // Here the count is read inside the delegate, on the
                                            // form's thread, and joined after lastLock with a
                                            // looked-up separator.
                                            Invoke((System.Windows.Forms.MethodInvoker) delegate { hotfixHeader.Text = string.Concat(lastLock, ActionCollection.ConnectPlugin(1474), (object)hotfixList.Items.Count); });
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Below the first limit, a keeps its value. Two middle branches each combine two
        /// comparisons, and the top branch divides by three looked-up factors when a is at or above
        /// its own limit. A value matching none of these falls through to the final return, which
        /// formats a unscaled with the smallest suffix but with the format string of the scaled
        /// tiers.
        /// </summary>
        public static string FormatSize(double a)
        {
            try
            {
                if (a < ServerLoader.vx(668))
                {
                    return string.Concat(a.ToString(ActionCollection.ConnectPlugin(1497)), ActionCollection.ConnectPlugin(1500));
                }
                double num;
                // Each comparison becomes 0 or 1 and is compared with its own lookup value, and &
                // evaluates both sides. Which side of each limit is accepted therefore depends on
                // those lookups, not just on the >= and <= signs.
                if ((a >= ServerLoader.vx(676) ? 0 : 1) == ServerLoader.ConnectPlugin(684)
                    & (a <= ServerLoader.vx(688) ? 0 : 1) == ServerLoader.ConnectPlugin(696))
                {
                    num = a / ServerLoader.vx(700);
                    // This suffix and the two used by the higher branches are the same lookups
                    // FormatSize(long) uses for its second, third and fourth tiers.
                    return string.Concat(num.ToString(ActionCollection.ConnectPlugin(1513)), ActionCollection.ConnectPlugin(1516));
                }
                double num2;
                if ((a >= ServerLoader.vx(708) ? 0 : 1) == ServerLoader.ConnectPlugin(716)
                    & (a <= ServerLoader.vx(720) ? 0 : 1) == ServerLoader.ConnectPlugin(728))
                {
                    // Dividing twice in a row by two looked-up values equals dividing once by
                    // their product; the top branch does the same with three values.
                    num2 = a / ServerLoader.vx(732) / ServerLoader.vx(740);
                    return string.Concat(num2.ToString(ActionCollection.ConnectPlugin(1513)), ActionCollection.ConnectPlugin(1523));
                }
                double num3;
                if (a >= ServerLoader.vx(748))
                {
                    num3 = a / ServerLoader.vx(756) / ServerLoader.vx(764) / ServerLoader.vx(772);
                    return string.Concat(num3.ToString(ActionCollection.ConnectPlugin(1513)), ActionCollection.ConnectPlugin(1530));
                }
            }
            catch (Exception)
            {
                // Any exception from a lookup or from formatting returns this looked-up string.
                // ItemFolder compares a subitem against the same lookup to choose its branch.
                return ActionCollection.ConnectPlugin(1537);
            }
            return string.Concat(a.ToString(ActionCollection.ConnectPlugin(1513)), ActionCollection.ConnectPlugin(1500));
        }

        /// <summary>
        /// Has the DoWorkEventArgs signature. Both tests of listingWorker are evaluated because | does not
        /// short-circuit, and the walk starts from listingStart when either equals its lookup.
        /// Because every exception is caught here, a BackgroundWorker running this would report no
        /// error when it completes.
        /// </summary>
        private void ListHotfixes(object sender, DoWorkEventArgs e)
        {
            try
            {
                // e is neither read nor written, so no Result is handed on, and no cancellation is
                // reported through it.
                if ((listingWorker.IsBusy ? 1 : 0) == ServerLoader.ConnectPlugin(780)
                    | (listingWorker.CancellationPending ? 1 : 0) == ServerLoader.ConnectPlugin(784))
                {
                    // listingStart is the first a. WalkListing cuts listingRoot.Length characters
                    // from every a it builds a row for, so a listingStart shorter than listingRoot
                    // makes each qualifying line throw and be dropped, and no rows appear.
                    WalkListing(listingStart);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the first of seven ranges whose upper limit a is under, checked from the smallest;
        /// the last range has no upper limit. The limits and divisors from the second range on are
        /// powers from Math.Pow, so a is converted to double for those comparisons. Unlike the
        /// double overload there is no try, so an exception from a lookup or format reaches the
        /// caller.
        /// </summary>
        public static string FormatSize(long a)
        {
            if (a < ServerLoader.ConnectPlugin(788))
            {
                return string.Concat(a.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1120));
            }
            long num;
            if (a < Math.Pow(ServerLoader.vx(792), ServerLoader.vx(800)))
            {
                // A long divided by an integer lookup is integer division, so the remainder is
                // lost: a value 2.9 times the divisor prints as 2. The higher tiers divide by a
                // double and keep the fraction for the format to round.
                num = a / ServerLoader.ConnectPlugin(808);
                return string.Concat(num.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1516));
            }
            double num2;
            if (a < Math.Pow(ServerLoader.vx(812), ServerLoader.vx(820)))
            {
                num2 = a / Math.Pow(ServerLoader.vx(828), ServerLoader.vx(836));
                return string.Concat(num2.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1523));
            }
            double num3;
            if (a < Math.Pow(ServerLoader.vx(844), ServerLoader.vx(852)))
            {
                num3 = a / Math.Pow(ServerLoader.vx(860), ServerLoader.vx(868));
                return string.Concat(num3.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1530));
            }
            double num4;
            if (a < Math.Pow(ServerLoader.vx(876), ServerLoader.vx(884)))
            {
                num4 = a / Math.Pow(ServerLoader.vx(892), ServerLoader.vx(900));
                return string.Concat(num4.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1549));
            }
            double num5;
            if (a < Math.Pow(ServerLoader.vx(908), ServerLoader.vx(916)))
            {
                num5 = a / Math.Pow(ServerLoader.vx(924), ServerLoader.vx(932));
                return string.Concat(num5.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1556));
            }
            // Every a at or above the sixth limit ends here with no upper bound, however large it
            // is.
            double num6 = a / Math.Pow(ServerLoader.vx(940), ServerLoader.vx(948));
            return string.Concat(num6.ToString(ActionCollection.ConnectPlugin(1544)), ActionCollection.ConnectPlugin(1563));
        }

        /// <summary>
        /// Puts a into the first group of hotfixList that passes the test. If none passes, it creates that
        /// group, adds it, and then assigns a. Exceptions are swallowed, which leaves a without a
        /// group.
        /// </summary>
        private void AssignGroup(System.Windows.Forms.ListViewItem a)
        {
            try
            {
                // flag records whether a matching group was found. Both its start value and the
                // value set on a match come from lookups cast to byte and compared with zero.
                bool flag = (byte)ServerLoader.ConnectPlugin(956) != 0;
                // The enumerator is walked by hand and disposed in finally only when it implements
                // IDisposable, as foreach would do. The break on the first match still runs that
                // finally.
                IEnumerator enumerator = hotfixList.Groups.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        System.Windows.Forms.ListViewGroup listViewGroup = (System.Windows.Forms.ListViewGroup)enumerator.Current;
                        if (VectorOptions.ConnectPlugin(listViewGroup.Header, ActionCollection.ConnectPlugin(1570)))
                        {
                            a.Group = listViewGroup;
                            flag = (byte)ServerLoader.ConnectPlugin(960) != 0;
                            break;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                if (!flag)
                {
                    // The new group's header is the same looked-up string the loop tests headers
                    // against. The group is added to hotfixList before a is assigned to it.
                    System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup(ActionCollection.ConnectPlugin(1570));
                    hotfixList.Groups.Add(listViewGroup2);
                    a.Group = listViewGroup2;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a string from folderBox, lastLock and, in the second branch, a subitem of a. It returns
        /// an empty string if any step throws.
        /// </summary>
        private string ItemFolder(System.Windows.Forms.ListViewItem a)
        {
            string result = "";
            try
            {
                // Equals returns false rather than throwing when the subitem text is null, so a
                // null simply takes the second branch. The compared string is the one
                // FormatSize(double) returns when it fails.
                if (string.Equals(OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(a), ServerLoader.ConnectPlugin(964))), ActionCollection.ConnectPlugin(1537)))
                {
                    // Both branches begin with folderBox.Text, a looked-up separator and lastLock;
                    // only the second branch adds more parts after them.
                    result = string.Concat(folderBox.Text, ActionCollection.ConnectPlugin(1607), lastLock);
                }
                else
                {
                    // The array length is a lookup while five slots are filled, and string.Concat
                    // treats null slots as empty. The fourth part is the same lookup that replaced
                    // a string in strA in WalkListing, and the fifth is a subitem of a chosen by
                    // its own lookup.
                    string[] pathParts = new string[ServerLoader.ConnectPlugin(968)];
                    pathParts[ServerLoader.ConnectPlugin(972)] = folderBox.Text;
                    pathParts[ServerLoader.ConnectPlugin(976)] = ActionCollection.ConnectPlugin(1607);
                    pathParts[ServerLoader.ConnectPlugin(980)] = lastLock;
                    pathParts[ServerLoader.ConnectPlugin(984)] = ActionCollection.ConnectPlugin(517);
                    pathParts[ServerLoader.ConnectPlugin(988)] = OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(a), ServerLoader.ConnectPlugin(992)));
                    result = string.Concat(pathParts);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
