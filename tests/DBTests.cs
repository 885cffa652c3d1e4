/*
 * Writes small master data tables into folders through the MasterData helpers Folder, Row and
 * Write, then checks that the ID types read them back. Data builds a new folder on each call and
 * records it so Dispose can delete it. Every test calls DBManager.loadTable first, because the ID
 * accessors read whatever tables were loaded last. A patch folder passed to loadTable replaces a
 * base table file, and a later load without that folder reads the base file again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DB;
using UnityEngine;
using Xunit;
using static Tests.MasterData;

namespace Tests
{
    // Valid IDs only: in a Debug build an invalid-ID accessor ends the process (Debug.Assert).
    public class DBTests : IDisposable
    {
        /// <summary>
        /// Each folder returned by Data, kept so Dispose can delete it with all its contents after
        /// the test.
        /// </summary>
        readonly List<string> folders = new List<string>();

        string Data()
        {
            // Each Row begins with the record index, the Def name and the name GetName returns;
            // the remaining values are table columns. For example, the error row (1, LedFirm, led,
            // 1202, 3, LED firmware) gives error_no 1202, sub number 3 and GetJpn LED firmware.
            // The CUSTOMIZE flag row points at BasePathData row 1, so its paths start with
            // Texture/Flag.
            string folder = Folder(
                ("BasePathData", new[] { Row(0, "GeneralModel", "model", "Model/General"), Row(1, "FlagCustomizeTexture", "flag", "Texture/Flag") }),
                ("FlagResourceTypeData", new[] { Row(0, "CUSTOMIZE", "customize", 1, "flag_", "_tex", "png"), Row(1, "COMMON", "common", 0, "cmn_", null, null) }),
                ("ErrorNumberData", new[] { Row(0, "NetworkError", "network", 1201, 0, "network error"), Row(1, "LedFirm", "led", 1202, 3, "LED firmware") }),
                ("SchoolData", new[] { Row(0, "NON", "none", "Novice", "cap1", "Adept", "cap2", "Master", "cap3", null, null, null, 7, null, null, null, "hint", 2, 5) }),
                ("LedColorData", new[] { Row(0, "Red", "red", 255, 0, 0, 255), Row(1, "Green", "green", 0, 200, 10, 128) }),
                ("LedPartsData", new[] { Row(0, "Circle", "circle", 0), Row(1, "Partition", "partition", 0), Row(2, "MonitorLeft", "monitor", 0) }),
                ("LedEquipColorData", new[] { Row(0, "Recovery", "recovery", 0, 0, 1, 0, 0) }));
            folders.Add(folder);
            return folder;
        }

        public void Dispose()
        {
            foreach (var f in folders) Directory.Delete(f, true);
        }

        // Every table loads from the folder's DB subfolder; rows read by typed ID and by the Def
        // extension methods give the values written; FindID, IsValid, Clamp and for_each walk the rows.
        [Fact]
        public void LoadTableReadsRowsByIdAndDef()
        {
            // An empty patch list means only the base tables are read.
            DBManager.loadTable(Data(), new List<string>());

            ErrorNumberID led = ErrorNumberID.Def.LedFirm;
            Assert.Equal(1202, led.error_no);
            Assert.Equal(3, led.GetErrorSubNo());
            Assert.Equal("LED firmware", ErrorNumberID.Def.LedFirm.GetJpn());
            Assert.Equal("Texture/Flag", FlagResourceTypeID.Def.CUSTOMIZE.base_path().GetPath());
            Assert.Null(FlagResourceTypeID.Def.COMMON.GetSuffix());

            Assert.Equal(1, ErrorNumberID.FindID("LedFirm"));
            Assert.Equal(-1, ErrorNumberID.FindID("NoSuchError"));
            // (Def)2 is one past the two error rows, so IsValid is false. Clamp moves -5 back into
            // range at the first row, 0.
            Assert.False(new ErrorNumberID((ErrorNumberID.Def)2).IsValid());
            var clamped = new ErrorNumberID((ErrorNumberID.Def)(-5));
            clamped.Clamp();
            Assert.Equal(0, clamped.GetValue());

            var names = new List<string>();
            // for_each visits the rows in index order, so the names come out as network, then led.
            ErrorNumberID.for_each(id => names.Add(id.GetName()));
            Assert.Equal(new[] { "network", "led" }, names);
        }

        // A table file in a patch folder wins over the base one; the next load without the patch
        // reads the base file again.
        [Fact]
        public void PatchFolderFileWinsOverBase()
        {
            string data = Data();
            string patch = Path.Combine(data, "patch");
            Write(patch, "ErrorNumberData", Row(0, "NetworkError", "patched", 9001, 1, "patched"));

            // The missing no-such-patch folder comes first and is passed over. The patch's one-row
            // ErrorNumberData replaces the whole base table, so getEnd drops from 2 to 1 and the
            // number string becomes 9001-1. Tables the patch lacks, such as BasePathData, still
            // load from the base.
            DBManager.loadTable(data, new List<string> { Path.Combine(data, "no-such-patch"), patch });
            Assert.Equal(1, ErrorNumberID.getEnd());
            Assert.Equal("9001-1", ((ErrorNumberID)ErrorNumberID.Def.NetworkError).GetErrorNumString());
            Assert.Equal("Texture/Flag", FlagResourceTypeID.Def.CUSTOMIZE.base_path().GetPath());

            DBManager.loadTable(data, new List<string>());
            Assert.Equal(2, ErrorNumberID.getEnd());
            Assert.Equal("network", ErrorNumberID.Def.NetworkError.GetName());
        }

        // Resource paths from an IResourcePath ID, with and without a suffix and extension.
        [Fact]
        public void ResourcePathsFromIds()
        {
            DBManager.loadTable(Data(), new List<string>());

            IResourcePath flag = (FlagResourceTypeID)FlagResourceTypeID.Def.CUSTOMIZE;
            // MakePath joins base path row 1, the prefix flag_, the key 01, the suffix _tex and
            // the extension png.
            Assert.Equal("Texture/Flag/flag_01_tex.png", flag.MakePath("01"));
            Assert.Equal("flag_01_tex.png", flag.MakeFileName("01"));
            Assert.Equal("flag_01_tex", flag.MakeFileNameWithoutExtension("01"));
            IResourcePath common = (FlagResourceTypeID)FlagResourceTypeID.Def.COMMON;
            // COMMON has a null suffix and extension, so neither they nor a dot are appended after
            // the cmn_ prefix and the key.
            Assert.Equal("Model/General/cmn_7", common.MakePath("7"));
        }

        // The small helpers: error number string, school level names, LED equip colours, colour
        // conversion.
        [Fact]
        public void SmallHelpers()
        {
            DBManager.loadTable(Data(), new List<string>());

            Assert.Equal("1201", ((ErrorNumberID)ErrorNumberID.Def.NetworkError).GetErrorNumString());
            // A dash and the sub number are added only when the sub number is not zero: sub 0
            // gives 1201, sub 3 gives 1202-3.
            Assert.Equal("1202-3", ((ErrorNumberID)ErrorNumberID.Def.LedFirm).GetErrorNumString());

            SchoolID school = SchoolID.Def.NON;
            // The school row fills three level names; level 4 has none and returns an empty
            // string.
            Assert.Equal(new[] { "Novice", "Adept", "Master", "" }, new[] { school.GetLevelName(1), school.GetLevelName(2), school.GetLevelName(3), school.GetLevelName(4) });
            Assert.Equal("cap2", school.GetLevelCaption(2));

            LedEquipColorID equip = LedEquipColorID.Def.Recovery;
            // The Recovery row's colour columns are 0,0,1,0,0, one per LED part index. MonitorLeft
            // is part 2, so it reads colour row 1, Green (0,200,10,128). Circle is part 0 and
            // reads Red. The Invalid part yields the Invalid colour.
            LedColorID monitor = equip.GetLedPartsColor(LedPartsID.Def.MonitorLeft);
            Assert.Equal(new Color32(0, 200, 10, 128), monitor.MakeColor32());
            Assert.Equal(new Color32(255, 0, 0, 255), equip.GetLedPartsColor(LedPartsID.Def.Circle).MakeColor32());
            Assert.Equal(LedColorID.Invalid, (LedColorID.Def)equip.GetLedPartsColor(LedPartsID.Def.Invalid).GetEnum());

            // For 0x12FF8000 the top byte 0x12 is dropped and alpha comes out as 1; 0xFF gives red
            // 1 and 0x80 gives green 128/255. Converting back puts 0xFF in the top byte, and
            // ConvertRGB32Color returns the three lower bytes.
            Color c = UnityUtil.ConvertUnityColor(0x12FF8000);
            Assert.Equal(new Color(1f, 128 / 255f, 0f, 1f), c);
            Assert.Equal(0xFFFF8000u, UnityUtil.ConvertDBColorValue(ref c));
            Assert.Equal(Tuple.Create(0xFFu, 0x80u, 0u), UnityUtil.ConvertRGB32Color(0x12FF8000));
        }

        // The reflection index holds every ID type with its record count after loading, and sets
        // an ID's value through it.
        [Fact]
        public void CheckMemberReportsRecordCounts()
        {
            DBManager.loadTable(Data(), new List<string>());
            // CheckMember indexes every ID type after the load. TipsID has no table in this data,
            // so it reports not Valid.
            DBReflection.CheckMember();

            var error = DBReflection.IdDictionary[typeof(ErrorNumberID)];
            Assert.True(error.Valid);
            Assert.Equal(2, error.NumRecord);
            // SetValue writes through the reflected instance, so the value getter invoked on that
            // same instance returns 1.
            error.SetValue(1);
            Assert.Equal(1, error.GetValueFunc.Invoke(error.Instance, null));
            Assert.Equal(3, DBReflection.IdDictionary[typeof(LedPartsID)].NumRecord);
            Assert.False(DBReflection.IdDictionary[typeof(TipsID)].Valid);
        }

        // From the start: the boot loads the masterdata folder given on the command line.
        [Fact]
        public void PlayerLoadsMasterDataFromSetting()
        {
            // masterdata= on the command line points the player's boot at this test's folder.
            var (code, output) = Player.Run("--frames 2 --fast masterdata=" + Data());
            Assert.Equal(0, code);
            Assert.Contains("DB Load ", output);
            Assert.Contains("Boot: master data loaded from ", output);
        }
    }
}
