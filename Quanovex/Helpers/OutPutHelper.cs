/*
 * Keeps a process-wide map from channel names such as "Out0" to the OutName record that gives each
 * output's site, side and speaker, and answers lookups over it. AlterOutPut fills or replaces an
 * entry. For the site 0, side 0, PLAY combination it builds a default record; any other
 * combination is loaded from the database service for the current DataPool.DeviceKey. GetSites,
 * GetSides, GetSpks and GetFieldNames rely on keys being "Out" plus an index running from 0.
 * SetOutMenu first enables a speaker menu's entries that are free or owned by the current channel,
 * then disables choices that clash with speakers other channels already use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quanovex.Views.Controls;
using DataBase.Models;
using Quanovex.DB;

namespace Quanovex.Helpers
{
    public class OutPutHelper
    {
        /// <summary>
        /// Shared by all callers and keyed by channel name, with one OutName per channel; assigning
        /// a channel again replaces its entry rather than adding another.
        /// </summary>
        private static Dictionary<string, OutName> _map = new Dictionary<string, OutName>();
        /// <summary>
        /// Returns the live dictionary itself, so changes made through it are seen by every other
        /// method here.
        /// </summary>
        public static Dictionary<string, OutName> GetOutMode
        {
            get { return OutPutHelper._map; }
        }

        /// <summary>
        /// Assigns the output named by site, side and spk to channel chn. outText is used only in
        /// the default-record branch, where it becomes Note; the database branch ignores it.
        /// </summary>
        public static void AlterOutPut(string chn, byte site, byte side, byte spk,string outText)
        {
            OutName outName;
            // Site 0, side 0 with the PLAY speaker is not read from the database; a record is
            // built here with an empty FieldName and fixed filter values.
            if (site == 0 && side == 0 && spk == (byte)CenterEnum.PLAY)
            {
                outName = new OutName();
                outName.Id = DataPool.DeviceKey;
                outName.FieldName = "";
                outName.Site = site;
                outName.Side = side;
                outName.Speaker = spk;
                outName.HFc = 20;
                outName.LFc = 20000;
                outName.ModIndex = 0;
                outName.Hbp = 1;
                outName.Lbp = 1;
                outName.HType = 14;
                outName.LType = 14;
                outName.Note = outText;
            }
            else
            {
                // Whatever the service returns for this device and combination is stored as it
                // comes.
                outName = DataBase.DBController.GetInstance().GetOutNameService().GetSingleOutName(DataPool.DeviceKey, site, side, spk);
            }

            // Replacing an existing key keeps each channel mapped to a single output.
            if (_map.ContainsKey(chn))
            {
                _map[chn] = outName;
            }
            else
            {
                _map.Add(chn, outName);
            }
        }

        /// <summary>
        /// Returns null when the channel has no entry.
        /// </summary>
        public static OutName GetOutName(string chn)
        {
            OutName outName = null;
            if (_map.ContainsKey(chn))
            {
                outName = _map[chn];
            }
            return outName;
        }

        /// <summary>
        /// Slot i holds the site of channel "Out"+i, so the array lines up with channel numbers
        /// only if the keys run from Out0 to Out(n-1); with Out0 and Out1 mapped, the result has
        /// length 2.
        /// </summary>
        public static byte[] GetSites()
        {
            byte[] sites = new byte[_map.Count];
            for (int i = 0; i < _map.Count; i++)
            {
                OutName outName = GetOutName("Out" + i);
                sites[i] = outName.Site;
            }
            return sites;
        }

        /// <summary>
        /// Uses the same indexing as GetSites and reads Side.
        /// </summary>
        public static byte[] GetSides()
        {
            byte[] sides = new byte[_map.Count];
            for (int i = 0; i < _map.Count; i++)
            {
                OutName outName = GetOutName("Out" + i);
                sides[i] = outName.Side;
            }
            return sides;
        }

        /// <summary>
        /// Uses the same indexing as GetSites and reads Speaker.
        /// </summary>
        public static byte[] GetSpks()
        {
            byte[] spks = new byte[_map.Count];
            for (int i = 0; i < _map.Count; i++)
            {
                OutName outName = GetOutName("Out" + i);
                spks[i] = outName.Speaker;
            }
            return spks;
        }

        /// <summary>
        /// Places each channel's field name at the index given by the digits after the three-letter
        /// "Out" prefix, and fills blank names from the database first.
        /// </summary>
        public static string[] GetFieldNames()
        {
            String[] fieldNames = new String[_map.Count];
            foreach (string chn in _map.Keys)
            {
                OutName outName = _map[chn];
                // PLAY entries keep whatever FieldName they have. Other entries with a null or
                // empty name are looked up again, and the cached record is updated, so later calls
                // see the stored name.
                if (outName.Speaker != (byte)CenterEnum.PLAY)
                {
                    if (outName.FieldName == null || ("".Equals((outName.FieldName))))
                    {
                        OutName o = DataBase.DBController.GetInstance().GetOutNameService().GetSingleOutName(DataPool.DeviceKey, outName.Site, outName.Side, outName.Speaker);
                        if (o != null)
                        {
                            outName.FieldName = o.FieldName;
                        }
                    }
                }
                // Key "Out12" gives index 12, so every index must be smaller than the number of
                // entries for the store to fit the array.
                int index = Convert.ToInt32(chn.Substring(3));
                fieldNames[index] = outName.FieldName;
            }
            return fieldNames;
        }

        public static string GetFieldNameByChannel(string chn)
        {
            if (!_map.ContainsKey(chn))
            {
                return null;
            }

            return _map[chn].FieldName;
        }

        /// <summary>
        /// Returns the first channel, in dictionary enumeration order, whose FieldName equals
        /// fieldName, or null if none does.
        /// </summary>
        public static string GetChannelByFieldName(string fieldName)
        {
            foreach (string chn in _map.Keys)
            {
                if (_map[chn].FieldName == fieldName)
                {
                    return chn;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every channel on the given side; when none match, the list is empty, not null.
        /// </summary>
        public static List<string> GetChannelsBySide(byte side)
        {
            List<string> chns = new List<string>();
            foreach (string chn in _map.Keys)
            {
                if (_map[chn].Side == side)
                {
                    chns.Add(chn);
                }
            }
            return chns;
        }





        /// <summary>
        /// Finds the channel paired with chn on the opposite side. A PLAY output returns an empty
        /// string, meaning it has no partner; null means chn's record is null or no partner exists.
        /// </summary>
        public static string GetLrOtherChn(string chn)
        {
            // The indexer needs chn to be a key; the null test below only covers a null record
            // stored for it.
            OutName o = _map[chn];
            if (o == null)
            {
                return null;
            }

            if ((CenterEnum)o.Speaker== CenterEnum.PLAY)
            {
                return "";
            }

            // Only LEFT maps to RIGHT, and any other side searches side 0. Example: a LEFT output
            // at site 2 is paired with the RIGHT output at site 2 that has the same speaker.
            byte otherSide = 0;
            if ((OutValue)o.Side==OutValue.LEFT)
            {
                otherSide = (byte)OutValue.RIGHT;
            }

            return FindChannelByParams(o.Site, otherSide, o.Speaker);

        }

        /// <summary>
        /// Returns the first channel whose record matches all three values, or null when the map is
        /// empty or nothing matches.
        /// </summary>
        private static string FindChannelByParams(byte site, byte side, byte spk)
        {
            if (_map.Count < 1)
            {
                return null;
            }

            foreach (string chn in _map.Keys)
            {
                OutName o = _map[chn];
                if (o.Site == site && o.Side == side && o.Speaker == spk)
                {
                    return chn;
                }
            }

            return null;
        }

        /// <summary>
        /// Counts channels under the same three-field match as FindChannelByParams, returning 0 on
        /// an empty map.
        /// </summary>
        private static int CountChannelsByParams(byte site, byte side, byte spk)
        {
            if (_map.Count < 1)
            {
                return 0;
            }

            int count = 0;
            foreach (string chn in _map.Keys)
            {
                OutName o = _map[chn];
                if (o.Site == site && o.Side == side && o.Speaker == spk)
                {
                    count++;
                }
            }

            return count;
        }


        /// <summary>
        /// Returns the speakers in use at a site and side, or null only when the map is empty. A
        /// non-null fieldName adds records with a non-empty, different FieldName. A non-null chn
        /// adds records on other channels. With both null, every record at the site and side
        /// counts. The list may repeat a speaker.
        /// </summary>
        private static List<byte> FindSpeaksByParams(byte site, byte side, string chn, String fieldName)
        {
            if (_map.Count < 1)
            {
                return null;
            }

            List<byte> spks = new List<byte>();
            foreach (string ch in _map.Keys)
            {
                OutName o = _map[ch];
                if (fieldName != null)
                {
                    if (o.Site == site && o.Side == side && !o.FieldName.Equals("") && !o.FieldName.Equals(fieldName))
                    {
                        spks.Add(o.Speaker);
                    }
                }
                if (chn != null)
                {
                    if (o.Site == site && o.Side == side && ch != chn)
                    {
                        spks.Add(o.Speaker);
                    }
                }
                else if (fieldName == null && chn == null)
                {
                    if (o.Site == site && o.Side == side)
                    {
                        spks.Add(o.Speaker);
                    }
                }
            }
            return spks;
        }


        /// <summary>
        /// Expects item.Name in the form "prefix_site_side" and each sub-item's Tag to hold a
        /// speaker code; for example, a name "m_1_2" gives site 1 and side 2.
        /// </summary>
        public static void SetOutMenu(ToolStripMenuItem item, IOBoxer ioBox)
        {
            string[] s = item.Name.Split('_');
            byte site = byte.Parse(s[1]);
            byte side = byte.Parse(s[2]);
            string tempChn = null;
            // This first pass decides each entry: it is enabled when no channel uses its
            // combination or when the channel that does is ioBox's own, and disabled otherwise.
            foreach (ToolStripMenuItem menu in item.DropDownItems)
            {
                // For site 3 with side 6, the search passes the menu tag as the side and 6 as the
                // speaker, swapping those two roles.
                if (site == 3 && side == 6)
                {
                    tempChn = FindChannelByParams(site, Convert.ToByte(menu.Tag), side);
                    if (tempChn == null)
                    {
                        menu.Enabled = true;
                    }
                    else
                    {
                        menu.Enabled = tempChn == ioBox.Channel;
                    }
                }
                else
                {
                    tempChn = FindChannelByParams(site, side, Convert.ToByte(menu.Tag));
                    if (tempChn == null)
                    {
                        menu.Enabled = true;
                    }
                    else
                    {
                        menu.Enabled = tempChn == ioBox.Channel;
                    }
                }
            }

            // tmpSide is RIGHT for a LEFT menu and 0 otherwise; it picks the opposite side whose
            // speakers also restrict this menu.
            byte tmpSide = 0;
            if (side==(byte)OutValue.LEFT)
                tmpSide=(byte)OutValue.RIGHT;
            // The steps below can only disable entries, so they must run after the pass above.
            if (side == (byte)OutValue.MIDDLE)
            {
                // On the middle side, the speakers on every other channel at this site and side
                // narrow the choice.
                List<byte> spkIew = FindSpeaksByParams(site, side, ioBox.Channel, null);
                if (spkIew != null)
                {
                    foreach (byte spk in spkIew)
                    {
                        SetLimit(item, spk);
                    }
                }
            }
            else if (site == (byte)SiteEnum.OUT)
            {
                // Matches the numeric text of PLAY anywhere in the tag string.
                if (!(ioBox.Tag.ToString().Contains(((byte)CenterEnum.PLAY).ToString())))
                {
                    EnableItem(item, "lsw", false);
                    EnableItem(item, "rsw", false);
                    EnableItem(item, "sw", false);
                }
            }
            else
            {
                // Speakers on the opposite side, and speakers with other field names on this side,
                // both limit the menu.
                List<byte> spks1 = FindSpeaksByParams(site, tmpSide, null, null);
                if (spks1 != null)
                {
                    foreach (byte spk in spks1)
                    {
                        SetLimit(item, spk);
                    }
                }

                List<byte> spks2 = FindSpeaksByParams(site, side, null, ioBox.FieldName);
                if (spks2 != null)
                {
                    foreach (byte spk in spks2)
                    {
                        SetLimit(item, spk);
                    }
                }
            }

        }

        /// <summary>
        /// Disables sub-items whose tagged speaker code conflicts with speaker Fc; it never
        /// re-enables any, and Fc values without a case change nothing. Example: Fc SUB disables
        /// every entry except SUB.
        /// </summary>
        private static void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                // Each sub-item's Tag must parse as a byte.
                byte es = byte.Parse(item.Tag.ToString());
                switch (Fc)
                {
                    case (byte)OutValue.WOOF://低音
                        if (es == (byte)OutValue.SUB || es == (byte)OutValue.MID)
                        {
                            item.Enabled = false;
                        }
                        break;

                    case (byte)OutValue.SUB://超低
                        if (es != (byte)OutValue.SUB)
                        {
                            item.Enabled = false;
                        }
                        break;

                    case (byte)OutValue.MID://中
                        if (es == (byte)OutValue.WOOF || es == (byte)OutValue.TWEET
                            || es == (byte)OutValue.TW_WO || es == (byte)OutValue.SUB)
                        {
                            item.Enabled = false;
                        }
                        break;
                    case (byte)OutValue.TWEET://高
                        if (es == (byte)OutValue.MID || es == (byte)OutValue.TW_WO
                            || es == (byte)OutValue.SUB)
                        {
                            item.Enabled = false;
                        }
                        break;
                    case (byte)OutValue.TW_WO://高低
                        if (es == (byte)OutValue.TWEET || es == (byte)OutValue.MID
                            || es == (byte)OutValue.PLAY || es == (byte)OutValue.SUB)
                        {
                            item.Enabled = false;
                        }
                        break;
                    case (byte)OutValue.PLAY://主
                        if (es == (byte)OutValue.SUB || es == (byte)OutValue.TW_WO)
                        {
                            item.Enabled = false;
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Sets Enabled on the first sub-item whose Name equals cname exactly; with no match, the
        /// menu stays unchanged.
        /// </summary>
        private static void EnableItem(ToolStripMenuItem item, string cname, bool isEnable)
        {
            foreach (ToolStripMenuItem menu in item.DropDownItems)
            {
                if (menu.Name.Equals(cname))
                {
                    menu.Enabled = isEnable;
                    break;
                }
            }
        }

    }
}
