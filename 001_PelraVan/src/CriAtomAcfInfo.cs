/*
 * Describes a sound setup as a tree: an ACF config holds ACB cue sheets, and each sheet maps cue
 * ids to cues. The single static acfInfo field holds that tree for all callers. GetCueInfo fills
 * it lazily from the first .acf file found in a folder, which gives only the ACF node with no
 * sheets or cues. GetCueInfoInternal instead overwrites it with a fixed, built-in tree of three
 * sheets. Whichever of the two runs last decides what acfInfo holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CriAtomAcfInfo
{
    public CriAtomAcfInfo()
    {
    }

    /// <summary>
    /// Common fields for every node. The defaults are only seen when a subclass constructor leaves
    /// a field unset, and the constructors shown set all three.
    /// </summary>
    public class InfoBase
    {
        public int id;
        public string name = "dummyCueSheet";
        public string comment = string.Empty;
    }

    public class AcfInfo : InfoBase
    {
        public string acfPath = "dummyCueSheet.acf";
        public List<AcbInfo> acbInfoList = new List<AcbInfo>(); // キューシートに登録されているソースシートリスト
        private List<AcbInfo> tmpAcbInfoList = new List<AcbInfo>();
        public string atomGuid = string.Empty; // AtomのGUID
        public string dspBusSetting = "DspBusSetting_0"; // DSPバス設定名
        public List<string> aisacControlNameList = new List<string>(); // AISACコントロール名
        public string acfFilePath = string.Empty; // ACFファイルのパス

        /// <summary>
        /// Stores the arguments as given. The sheet and AISAC lists start empty and acfFilePath
        /// stays empty, so callers fill those afterwards.
        /// </summary>
        public AcfInfo(string n, int inId, string com, string inAcfPath, string _guid, string _dspBusSetting)
        {
            name = n;
            id = inId;
            comment = com;
            acfPath = inAcfPath;
            atomGuid = _guid;
            dspBusSetting = _dspBusSetting;
        }
    }

    public class AcbInfo : InfoBase
    {
        public string acbPath = "dummyCueSheet.acb";
        public string awbPath = "dummyCueSheet_streamfiles.awb";
        public string atomGuid = string.Empty;
        /// <summary>
        /// Keyed by cue id, and each key equals the CueInfo's own id. Dictionary.Add throws on a
        /// repeated key, so each id may appear only once per sheet.
        /// </summary>
        public Dictionary<int, CueInfo> cueInfoList = new Dictionary<int, CueInfo>();

        public AcbInfo(string n, int inId, string com, string inAcbPath, string inAwbPath, string _guid)
        {
            name = n;
            id = inId;
            comment = com;
            acbPath = inAcbPath;
            awbPath = inAwbPath;
            atomGuid = _guid;
        }
    }

    public class CueInfo : InfoBase
    {
        public CueInfo(string n, int inId, string com)
        {
            name = n;
            id = inId;
            comment = com;
        }
    }

    /// <summary>
    /// Process-wide cache shared by both loaders. It stays null until one of them succeeds.
    /// </summary>
    public static AcfInfo acfInfo = null;

    /// <summary>
    /// Returns true when a config is cached. Without forceReload, an existing value is kept and the
    /// folder is not read.
    /// </summary>
    public static bool GetCueInfo(bool forceReload, string searchPath)
    {
        if ((acfInfo == null) || forceReload)
        {
            // Lists only the top level of searchPath, not subfolders. A missing directory makes
            // GetFiles throw, and that exception passes to the caller.
            string[] files = System.IO.Directory.GetFiles(searchPath);
            foreach (string f in files)
            {
                // The match is exact and case-sensitive, so "SOUND.ACF" is skipped. Only the first
                // match is used, in whatever order the listing returns.
                if (System.IO.Path.GetExtension(f.Replace("\\", "/")) == ".acf")
                {
                    acfInfo = new AcfInfo(
                        System.IO.Path.GetFileNameWithoutExtension(f),
                        0,
                        string.Empty,
                        System.IO.Path.GetFileName(f),
                        string.Empty,
                        string.Empty);
                    // For example, "Audio/SOUND.acf" gives name "SOUND", acfPath "SOUND.acf" and
                    // this full path. The guid and DSP bus setting are left empty.
                    acfInfo.acfFilePath = f;
                    break;
                }
            }
            // On a forced reload that finds no .acf, the earlier value is not cleared, so no log
            // is written and the method still returns true.
            if (acfInfo == null)
            {
                Debug.Log("CriAtomAcfInfo.acfInfo is null. \"" + searchPath + "\"");
            }
        }

        // A false result means no .acf was found and nothing was cached before.
        return (acfInfo != null);
    }

    /*AcfInfo ACF情報
    + AcbInfo ACB情報
    | + CueInfo CueInfo
    | + CueInfo CueInfo
    | + CueInfo CueInfo
    + AcbInfo ACB情報
    | + CueInfo CueInfo
    */
    private static void GetCueInfoInternal()
    {
        // Replaces any cached config outright, including one loaded by GetCueInfo.
        acfInfo = new AcfInfo(
            "ACF", 0, string.Empty, "SOUND.acf",
            "891e9dc1-824e-4e85-a9f2-941a1a03c119",
            "DspBusSetting_0");
        // Adds sixteen AISAC control names in this fixed order, so a name's list index runs from 0
        // to 15.
        acfInfo.aisacControlNameList.Add("Any");
        acfInfo.aisacControlNameList.Add("Distance");
        acfInfo.aisacControlNameList.Add("AisacControl02");
        acfInfo.aisacControlNameList.Add("AisacControl03");
        acfInfo.aisacControlNameList.Add("AisacControl04");
        acfInfo.aisacControlNameList.Add("AisacControl05");
        acfInfo.aisacControlNameList.Add("AisacControl06");
        acfInfo.aisacControlNameList.Add("AisacControl07");
        acfInfo.aisacControlNameList.Add("AisacControl08");
        acfInfo.aisacControlNameList.Add("AisacControl09");
        acfInfo.aisacControlNameList.Add("AisacControl10");
        acfInfo.aisacControlNameList.Add("AisacControl11");
        acfInfo.aisacControlNameList.Add("AisacControl12");
        acfInfo.aisacControlNameList.Add("AisacControl13");
        acfInfo.aisacControlNameList.Add("AisacControl14");
        acfInfo.aisacControlNameList.Add("AisacControl15");

        // The list is new at this point, so clearing it finds nothing to remove.
        acfInfo.acbInfoList.Clear();
        AcbInfo acbInfo = null;
        // The acbInfo variable is reused for each sheet, and cues are added after the sheet is
        // already in the list. Sheet ids run 0, 1, 2, but cue ids repeat across sheets, so a cue
        // id is unique only within one sheet.
        acbInfo = new AcbInfo("BGM", 0, string.Empty, "BGM.acb", "BGM.awb", "79fdb8b8-886d-4cd9-a44d-dea348ea0356");
        acfInfo.acbInfoList.Add(acbInfo);
        acbInfo.cueInfoList.Add(0, new CueInfo("BGM_001", 0, string.Empty));
        acbInfo.cueInfoList.Add(1, new CueInfo("BGM_002", 1, string.Empty));
        acbInfo.cueInfoList.Add(2, new CueInfo("BGM_003", 2, string.Empty));
        acbInfo = new AcbInfo("JINGLE", 1, string.Empty, "JINGLE.acb", "JINGLE.awb", "882a8015-28ce-4e32-8c55-e933ffb2fd5a");
        acfInfo.acbInfoList.Add(acbInfo);
        // Cues are added in the order 3, 2, 1. Lookups by key are unaffected, but enumeration need
        // not follow id order.
        acbInfo.cueInfoList.Add(3, new CueInfo("JINGLE_003", 3, string.Empty));
        acbInfo.cueInfoList.Add(2, new CueInfo("JINGLE_002", 2, string.Empty));
        acbInfo.cueInfoList.Add(1, new CueInfo("JINGLE_001", 1, string.Empty));
        acbInfo = new AcbInfo("SE", 2, string.Empty, "SE.acb", "SE.awb", "5840a688-4a7a-4c11-96de-1c324157fc8e");
        acfInfo.acbInfoList.Add(acbInfo);
        // The SE sheet holds 34 cues: 15, 26 through 54, and 56 through 59. Ids 16 to 25 and 55
        // are absent, so index this dictionary by key, never by position.
        acbInfo.cueInfoList.Add(15, new CueInfo("kd_se14", 15, string.Empty));
        acbInfo.cueInfoList.Add(26, new CueInfo("SE_001", 26, string.Empty));
        acbInfo.cueInfoList.Add(27, new CueInfo("SE_002", 27, string.Empty));
        acbInfo.cueInfoList.Add(28, new CueInfo("SE_003", 28, string.Empty));
        acbInfo.cueInfoList.Add(29, new CueInfo("SE_004", 29, string.Empty));
        acbInfo.cueInfoList.Add(30, new CueInfo("SE_005", 30, string.Empty));
        acbInfo.cueInfoList.Add(31, new CueInfo("SE_006", 31, string.Empty));
        acbInfo.cueInfoList.Add(32, new CueInfo("SE_007", 32, string.Empty));
        acbInfo.cueInfoList.Add(33, new CueInfo("SE_008_a", 33, string.Empty));
        acbInfo.cueInfoList.Add(34, new CueInfo("SE_008_b", 34, string.Empty));
        acbInfo.cueInfoList.Add(35, new CueInfo("SE_009", 35, string.Empty));
        acbInfo.cueInfoList.Add(36, new CueInfo("SYS_SE_001", 36, string.Empty));
        acbInfo.cueInfoList.Add(37, new CueInfo("SYS_SE_002", 37, string.Empty));
        acbInfo.cueInfoList.Add(38, new CueInfo("SYS_SE_003", 38, string.Empty));
        acbInfo.cueInfoList.Add(39, new CueInfo("SE_010", 39, string.Empty));
        acbInfo.cueInfoList.Add(40, new CueInfo("SE_011", 40, string.Empty));
        acbInfo.cueInfoList.Add(41, new CueInfo("SE_012", 41, string.Empty));
        acbInfo.cueInfoList.Add(42, new CueInfo("SE_013", 42, string.Empty));
        acbInfo.cueInfoList.Add(43, new CueInfo("SE_014", 43, string.Empty));
        acbInfo.cueInfoList.Add(44, new CueInfo("SE_015", 44, string.Empty));
        acbInfo.cueInfoList.Add(45, new CueInfo("SE_016_01c", 45, string.Empty));
        acbInfo.cueInfoList.Add(46, new CueInfo("SE_016_02d", 46, string.Empty));
        acbInfo.cueInfoList.Add(47, new CueInfo("SE_016_03e", 47, string.Empty));
        acbInfo.cueInfoList.Add(48, new CueInfo("SE_016_04f", 48, string.Empty));
        acbInfo.cueInfoList.Add(49, new CueInfo("SE_016_05g", 49, string.Empty));
        acbInfo.cueInfoList.Add(50, new CueInfo("SE_016_06a", 50, string.Empty));
        acbInfo.cueInfoList.Add(51, new CueInfo("SE_016_07b", 51, string.Empty));
        acbInfo.cueInfoList.Add(52, new CueInfo("SE_016_08c", 52, string.Empty));
        acbInfo.cueInfoList.Add(53, new CueInfo("SE_017", 53, string.Empty));
        acbInfo.cueInfoList.Add(54, new CueInfo("SE_018", 54, string.Empty));
        // Id 55 is skipped here, so TryGetValue or ContainsKey is needed before reading by key.
        acbInfo.cueInfoList.Add(56, new CueInfo("SE_009_2", 56, string.Empty));
        acbInfo.cueInfoList.Add(57, new CueInfo("SE_019", 57, string.Empty));
        acbInfo.cueInfoList.Add(58, new CueInfo("SE_020", 58, string.Empty));
        acbInfo.cueInfoList.Add(59, new CueInfo("SE_020_b", 59, string.Empty));
    }
}
