/*
 * Reads fixed-layout binary table files into lists of row objects, one row class per table, each
 * deriving from DBTable of itself. Every loadFromFile clears the caller's list, opens the file
 * read-only, reads a 32-bit record count and then that many records, taking fields in declaration
 * order: integers with ReadInt32, the one float with ReadSingle, and strings as a 32-bit byte
 * length followed by that many UTF-8 bytes. A string whose length prefix is zero or negative stays
 * null. The list argument is the only output and the return value is the number of rows read. Each
 * registerTable passes the row type's DBSingleton Instance to DBManager.registerTable, and nothing
 * in the load path depends on that call.
 */
namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// One row of the card-skill table: an int key, four optional strings and an int display order,
  /// filled only by loadFromFile below. Fields are public and unchecked, so a row keeps whatever
  /// the file held, including null strings.
  /// </summary>
  public class CardSkillData : DBTable<CardSkillData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>略称</summary>
    public string shortName;

    ///<summary>説明文</summary>
    public string explanation;

    ///<summary>表示優先度</summary>
    public int dispOrder;

    /// <summary>
    /// Passes this row type's DBSingleton Instance to DBManager.registerTable. It is private, and
    /// loadFromFile neither calls it nor needs it, so loading works whether or not registration has
    /// run.
    /// </summary>
    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CardSkillData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CardSkillData> records) {
      // Emptied before the file is opened, so if the open throws (for example
      // FileNotFoundException from FileMode.Open on a missing path) the caller is left with an
      // empty list rather than stale rows.
      records.Clear();
      // Declared outside the loop so its final value can be returned. It is unsigned while
      // tablenum is signed, so C# compares them as long values: with tablenum = -1 the test 0 < -1
      // fails at once, and the method returns 0 with an empty list.
      UInt32 nRecord = 0;
      // Read-only access with this constructor's default sharing lets other readers open the file
      // at the same time. Disposing the BinaryReader at the end of the using block also closes the
      // FileStream, including when a read throws.
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        // The first four bytes are the record count, read little-endian as BinaryReader always
        // does: bytes 03 00 00 00 give 3. Nothing checks it against the file size, so a count
        // larger than the data runs into the end of the stream.
        int tablenum = reader.ReadInt32();
        // Strings are decoded as UTF-8, so each length prefix counts bytes, not characters: a
        // three-kanji name is stored as 9 bytes with a prefix of 9.
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          // A fresh object per record, so rows in the list never share state, and string fields
          // that are not read stay null. Records with the same enumValue are not merged or
          // skipped; each becomes its own row.
          CardSkillData data = new CardSkillData();
          // Reused for every string field of the record; each prefix overwrites it before it is
          // tested.
          Int32 length = 0;
          // Fields must be read in exactly the order the file stores them, because nothing in the
          // stream marks field boundaries, and swapping two reads shifts every later value. A
          // record here takes 24 bytes plus its string byte lengths: strings of 6, 0, 3 and 30
          // bytes give 4 + 10 + 4 + 7 + 34 + 4 = 63 bytes.
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          // A length of zero or less reads no bytes and leaves the field null, not empty, so code
          // using enumName must handle null. The prefix itself has already been consumed, so the
          // stream stays aligned for the next field.
          if(length > 0) {
            // At the end of the stream, ReadBytes returns fewer bytes than asked for instead of
            // throwing. A truncated file therefore yields a shortened string here, and the failure
            // surfaces at the next ReadInt32 as EndOfStreamException.
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //shortName
          length = reader.ReadInt32();
          if(length > 0) {
            data.shortName = strEncode.GetString(reader.ReadBytes(length));
          }
          //explanation
          length = reader.ReadInt32();
          if(length > 0) {
            data.explanation = strEncode.GetString(reader.ReadBytes(length));
          }
          // The display order follows the last string, so its offset within the record depends on
          // all four string lengths before it.
          data.dispOrder = reader.ReadInt32();
          // Rows are appended one at a time. If a later read throws, the exception propagates and
          // the list keeps the rows completed before the failure.
          records.Add(data);
        }
      }
      // On a normal return this equals the number of rows added. The cast to int cannot lose value
      // because the loop stops at tablenum, which is itself an int.
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// One row of a step schedule table: an int key, two optional strings and nine int fields. The
  /// flag fields are plain ints whose stored values pass through unchanged.
  /// </summary>
  public class CloseSettingStepData : DBTable<CloseSettingStepData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>開始分数</summary>
    public int beginMinutes;

    ///<summary>終了分数</summary>
    public int endMinutes;

    ///<summary>新規登録禁止(衛星コード)</summary>
    public int newProhibitSatelliteFlag;

    ///<summary>新規登録禁止(端末コード)</summary>
    public int newProhibitTerminalFlag;

    ///<summary>課金登録禁止(衛星コード)</summary>
    public int coinProhibitSatelliteFlag;

    ///<summary>課金登録禁止(端末コード)</summary>
    public int coinProhibitTerminalFlag;

    ///<summary>継続登録禁止</summary>
    public int continueProhibitFlag;

    ///<summary>行軍禁止</summary>
    public int marchProhibitFlag;

    ///<summary>強制終了フラグ</summary>
    public int forceEndFlag;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CloseSettingStepData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CloseSettingStepData> records) {
      // Cleared first, as in every loader here, so the list holds only this file's rows, or none
      // if opening fails.
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          CloseSettingStepData data = new CloseSettingStepData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // After the two strings comes a fixed block of nine four-byte ints, 36 bytes, read from
          // beginMinutes through forceEndFlag in file order. A record with a 10-byte enumName and
          // a 12-byte name spans 4 + 14 + 16 + 36 = 70 bytes.
          data.beginMinutes = reader.ReadInt32();
          data.endMinutes = reader.ReadInt32();
          // The prohibition flags are stored as whole ints, not bits or bytes. Reading any of them
          // with a narrower call would misalign every following field.
          data.newProhibitSatelliteFlag = reader.ReadInt32();
          data.newProhibitTerminalFlag = reader.ReadInt32();
          data.coinProhibitSatelliteFlag = reader.ReadInt32();
          data.coinProhibitTerminalFlag = reader.ReadInt32();
          data.continueProhibitFlag = reader.ReadInt32();
          data.marchProhibitFlag = reader.ReadInt32();
          data.forceEndFlag = reader.ReadInt32();
          records.Add(data);
        }
      }
      // The count of rows read; the list argument carries the rows themselves.
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// One row of a message table: an int key, four optional strings, then six ints, including a step
  /// value and several display flags.
  /// </summary>
  public class CloseSettingStepMessageData : DBTable<CloseSettingStepMessageData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>メッセージ</summary>
    public string message;

    ///<summary>メッセージ(対戦中)</summary>
    public string messageBattle;

    ///<summary>引数フラグ</summary>
    public int argFlag;

    ///<summary>ステップ</summary>
    public int step;

    ///<summary>ログイン時フラグ</summary>
    public int loginFlag;

    ///<summary>２秒ごととなるか</summary>
    public int secondFlag;

    ///<summary>衛星コードの時表示フラグ</summary>
    public int satelliteFlag;

    ///<summary>端末コードの時表示フラグ</summary>
    public int terminalFlag;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CloseSettingStepMessageData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CloseSettingStepMessageData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          CloseSettingStepMessageData data = new CloseSettingStepMessageData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //message
          length = reader.ReadInt32();
          if(length > 0) {
            data.message = strEncode.GetString(reader.ReadBytes(length));
          }
          //messageBattle
          length = reader.ReadInt32();
          if(length > 0) {
            // message and messageBattle carry separate prefixes, so either can be null while the
            // other holds text.
            data.messageBattle = strEncode.GetString(reader.ReadBytes(length));
          }
          // Six ints follow the last string, 24 bytes in total, and their offsets shift with the
          // lengths of the four strings before them.
          data.argFlag = reader.ReadInt32();
          data.step = reader.ReadInt32();
          data.loginFlag = reader.ReadInt32();
          data.secondFlag = reader.ReadInt32();
          data.satelliteFlag = reader.ReadInt32();
          data.terminalFlag = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, two optional strings and a single trailing int flag.
  /// </summary>
  public class ComBattleDramaConditionData : DBTable<ComBattleDramaConditionData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>即時発動フラグ</summary>
    public int immediateFlag;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaConditionData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaConditionData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaConditionData data = new ComBattleDramaConditionData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // The flag is the last four bytes of each record. With both strings empty, a record is
          // exactly 16 bytes (4 + 4 + 4 + 4).
          data.immediateFlag = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// A row holding only the key and two optional strings, the smallest record shape in these
  /// tables.
  /// </summary>
  public class ComBattleDramaDrawConditionData : DBTable<ComBattleDramaDrawConditionData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaDrawConditionData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaDrawConditionData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        // A file whose count is 0 yields an empty list and a return of 0 after only these four
        // bytes are read.
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaDrawConditionData data = new ComBattleDramaDrawConditionData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // No trailing numbers, so the next record's enumValue follows the name bytes directly.
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, two optional strings and two trailing ints, read as priority and then stratEffect.
  /// </summary>
  public class ComBattleDramaEffectDetailData : DBTable<ComBattleDramaEffectDetailData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>優先度</summary>
    public int priority;

    ///<summary>入場演出</summary>
    public int stratEffect;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaEffectDetailData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaEffectDetailData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaEffectDetailData data = new ComBattleDramaEffectDetailData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // priority is read before stratEffect because the file stores them in that order; both
          // are four-byte little-endian ints.
          data.priority = reader.ReadInt32();
          data.stratEffect = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Its layout mixes types: key, three optional strings, an int, a four-byte float, then four
  /// ints. It is the only row type here with a float field.
  /// </summary>
  public class ComBattleDramaEffectData : DBTable<ComBattleDramaEffectData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>描画テキスト</summary>
    public string drawText;

    ///<summary>テキスト描画タイプ</summary>
    public int textType;

    ///<summary>アップ項目</summary>
    public float upDownBoader;

    ///<summary>反転フラグ</summary>
    public int reverseFlag;

    ///<summary>アップ値</summary>
    public int upEffect;

    ///<summary>ダウン値</summary>
    public int downEffect;

    ///<summary>並び順</summary>
    public int sort;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaEffectData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaEffectData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaEffectData data = new ComBattleDramaEffectData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //drawText
          length = reader.ReadInt32();
          if(length > 0) {
            data.drawText = strEncode.GetString(reader.ReadBytes(length));
          }
          data.textType = reader.ReadInt32();
          // ReadSingle takes four bytes as a little-endian IEEE 754 single, between textType and
          // reverseFlag. The same bytes read as an int would give a different number: 1.0f is
          // stored as 00 00 80 3F, which ReadInt32 would return as 1065353216.
          data.upDownBoader = reader.ReadSingle();
          data.reverseFlag = reader.ReadInt32();
          data.upEffect = reader.ReadInt32();
          data.downEffect = reader.ReadInt32();
          // sort is the last field, so each record ends with 24 fixed bytes after drawText (six
          // four-byte values).
          data.sort = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, four optional strings and one trailing int combine flag.
  /// </summary>
  public class ComBattleDramaEffectTextData : DBTable<ComBattleDramaEffectTextData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>アップ側テキスト</summary>
    public string upText;

    ///<summary>ダウン側テキスト</summary>
    public string downText;

    ///<summary>結合状態フラグ</summary>
    public int combineFlag;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaEffectTextData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaEffectTextData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaEffectTextData data = new ComBattleDramaEffectTextData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //upText
          length = reader.ReadInt32();
          if(length > 0) {
            // upText and downText are read independently; either may be null when its prefix is
            // zero.
            data.upText = strEncode.GetString(reader.ReadBytes(length));
          }
          //downText
          length = reader.ReadInt32();
          if(length > 0) {
            data.downText = strEncode.GetString(reader.ReadBytes(length));
          }
          // The combine flag closes the record after the fourth string.
          data.combineFlag = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// A row holding two integer ids, a source and a target, after the usual key and two strings. The
  /// ids are read as raw ints and not checked against any other table.
  /// </summary>
  public class ComBattleDramaExchangeGeneralData : DBTable<ComBattleDramaExchangeGeneralData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>交換元武将</summary>
    public int baseGeneralId;

    ///<summary>交換先武将</summary>
    public int exchangeGeneralId;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaExchangeGeneralData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaExchangeGeneralData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        // Encoding.UTF8 replaces invalid byte sequences with U+FFFD when decoding. A corrupt
        // string therefore decodes without an exception, and the stream position stays correct
        // because the byte count came from the prefix.
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaExchangeGeneralData data = new ComBattleDramaExchangeGeneralData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // Source id first, then target id. Swapping these two reads would silently invert every
          // pair.
          data.baseGeneralId = reader.ReadInt32();
          data.exchangeGeneralId = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, two optional strings and one trailing int flag.
  /// </summary>
  public class ComBattleDramaExecTimingData : DBTable<ComBattleDramaExecTimingData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>演出後の処理無視フラグ</summary>
    public int ignorePostProcessFlag;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleDramaExecTimingData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleDramaExecTimingData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleDramaExecTimingData data = new ComBattleDramaExecTimingData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // Same byte shape as ComBattleDramaConditionData: one int after the two strings, so
          // identical content consumes identical byte counts in both loaders.
          data.ignorePostProcessFlag = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, two optional strings and four ints: an id, a weight, and lower and upper league bounds.
  /// </summary>
  public class ComBattleMatchData : DBTable<ComBattleMatchData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>コンピュータ</summary>
    public int comId;

    ///<summary>重み</summary>
    public int weight;

    ///<summary>テリトリス最小</summary>
    public int leagueMin;

    ///<summary>テリトリス最大</summary>
    public int leagueMax;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleMatchData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleMatchData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleMatchData data = new ComBattleMatchData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // Four ints in the order comId, weight, leagueMin, leagueMax, 16 bytes in all. Values
          // arrive exactly as stored, with no range or ordering checks on the bounds or the
          // weight.
          data.comId = reader.ReadInt32();
          data.weight = reader.ReadInt32();
          data.leagueMin = reader.ReadInt32();
          data.leagueMax = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// After the key the row is all text: five optional strings and no trailing numbers.
  /// </summary>
  public class ComBattleMissionData : DBTable<ComBattleMissionData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>大ミッション文言</summary>
    public string largeMain;

    ///<summary>小ミッション文言</summary>
    public string smallMain;

    ///<summary>詳細</summary>
    public string detail;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleMissionData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleMissionData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleMissionData data = new ComBattleMissionData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //largeMain
          length = reader.ReadInt32();
          // Each mission text is read under its own prefix. A record with all five strings empty
          // is 24 bytes: the int key plus five zero prefixes.
          if(length > 0) {
            data.largeMain = strEncode.GetString(reader.ReadBytes(length));
          }
          //smallMain
          length = reader.ReadInt32();
          if(length > 0) {
            data.smallMain = strEncode.GetString(reader.ReadBytes(length));
          }
          //detail
          length = reader.ReadInt32();
          if(length > 0) {
            data.detail = strEncode.GetString(reader.ReadBytes(length));
          }
          // Added right after detail, the last field; no fixed-size tail follows.
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Same byte layout as ComBattleMissionData: an int key followed by five length-prefixed strings.
  /// </summary>
  public class ComBattleRuleData : DBTable<ComBattleRuleData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>カードエントリテキスト</summary>
    public string cardEntryText;

    ///<summary>対戦中テキスト</summary>
    public string inbattleText;

    ///<summary>詳細テキスト</summary>
    public string detailText;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleRuleData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleRuleData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleRuleData data = new ComBattleRuleData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //cardEntryText
          length = reader.ReadInt32();
          if(length > 0) {
            data.cardEntryText = strEncode.GetString(reader.ReadBytes(length));
          }
          //inbattleText
          length = reader.ReadInt32();
          // inbattleText sits between the card-entry and detail texts. Its prefix is consumed even
          // when zero, so detailText lines up.
          if(length > 0) {
            data.inbattleText = strEncode.GetString(reader.ReadBytes(length));
          }
          //detailText
          length = reader.ReadInt32();
          if(length > 0) {
            data.detailText = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Only a key and two optional strings, laid out like ComBattleDramaDrawConditionData.
  /// </summary>
  public class ComBattleSpRuleData : DBTable<ComBattleSpRuleData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleSpRuleData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleSpRuleData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleSpRuleData data = new ComBattleSpRuleData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // Nothing follows name, so a record whose strings are 5 and 8 bytes long is 4 + 9 + 12 =
          // 25 bytes.
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key and four optional strings: the name pair, then a caption and an explanation text.
  /// </summary>
  public class ComBattleWinConditionData : DBTable<ComBattleWinConditionData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>勝利条件のキャプション</summary>
    public string text;

    ///<summary>勝利条件の説明文</summary>
    public string detailText;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComBattleWinConditionData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComBattleWinConditionData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComBattleWinConditionData data = new ComBattleWinConditionData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          //text
          length = reader.ReadInt32();
          if(length > 0) {
            // text and detailText are read under separate prefixes, so a caption can exist without
            // an explanation and the reverse.
            data.text = strEncode.GetString(reader.ReadBytes(length));
          }
          //detailText
          length = reader.ReadInt32();
          if(length > 0) {
            data.detailText = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// A row of default values: key, two optional strings, seven ints, then one more optional string
  /// at the very end.
  /// </summary>
  public class ComDefaultParamData : DBTable<ComDefaultParamData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>アバターID</summary>
    public int avatarId;

    ///<summary>校章ID</summary>
    public int schoolId;

    ///<summary>装備ID</summary>
    public int equipId;

    ///<summary>システムボイスID</summary>
    public int systemVoiceId;

    ///<summary>献上上部旗表示フラグ</summary>
    public int flagDecoTop;

    ///<summary>献上下部旗表示フラグ</summary>
    public int flagDecoBottom;

    ///<summary>献上全体旗表示フラグ</summary>
    public int flagDecoAll;

    ///<summary>表示場所</summary>
    public string locationName;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<ComDefaultParamData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<ComDefaultParamData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          ComDefaultParamData data = new ComDefaultParamData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // Seven ints follow the name, 28 bytes, from avatarId through the three decoration
          // flags. All are taken as stored, with no range checks.
          data.avatarId = reader.ReadInt32();
          data.schoolId = reader.ReadInt32();
          data.equipId = reader.ReadInt32();
          data.systemVoiceId = reader.ReadInt32();
          data.flagDecoTop = reader.ReadInt32();
          data.flagDecoBottom = reader.ReadInt32();
          data.flagDecoAll = reader.ReadInt32();
          //locationName
          length = reader.ReadInt32();
          // locationName comes after the fixed block, so its prefix starts 28 bytes after name
          // ends. Reading it before the ints would take an id as a string length.
          if(length > 0) {
            data.locationName = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Key, two optional strings, an int prefab index, then a third optional string holding the
  /// prefab name.
  /// </summary>
  public class CommonBackgroundData : DBTable<CommonBackgroundData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>プレハブ名の数字</summary>
    public int prefabIndex;

    ///<summary>プレハブ名</summary>
    public string prefabName;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CommonBackgroundData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CommonBackgroundData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      // The file stays open only for the read loop; the using block closes it after the last
      // record.
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          CommonBackgroundData data = new CommonBackgroundData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // prefabIndex sits between the two string groups, and prefabName is read only after it.
          // The two are stored independently, and nothing here derives one from the other.
          data.prefabIndex = reader.ReadInt32();
          //prefabName
          length = reader.ReadInt32();
          if(length > 0) {
            // A zero prefix leaves prefabName null even when prefabIndex is set.
            data.prefabName = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Numbers and text interleave: key, two optional strings, an int, a string, then a final int.
  /// </summary>
  public class CommonButtonData : DBTable<CommonButtonData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    ///<summary>ボタン画像ID</summary>
    public int spriteId;

    ///<summary>ボタンの名前</summary>
    public string text;

    ///<summary>反応するトラックボールキー</summary>
    public int trackball;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CommonButtonData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CommonButtonData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          CommonButtonData data = new CommonButtonData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          // spriteId separates name from text in the file, so text's prefix is read four bytes
          // after name ends.
          data.spriteId = reader.ReadInt32();
          //text
          length = reader.ReadInt32();
          if(length > 0) {
            data.text = strEncode.GetString(reader.ReadBytes(length));
          }
          // trackball is the last four bytes of the record. With all three strings empty, a record
          // is 24 bytes: six four-byte values.
          data.trackball = reader.ReadInt32();
          records.Add(data);
        }
      }
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Only a key and two optional strings, the same layout as CommonButtonTrackballData below.
  /// </summary>
  public class CommonButtonSpriteData : DBTable<CommonButtonSpriteData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CommonButtonSpriteData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CommonButtonSpriteData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        // The count is signed; a negative value yields zero records through the long comparison in
        // the loop test.
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          CommonButtonSpriteData data = new CommonButtonSpriteData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      // Zero when the file's count is zero or negative.
      return (int)nRecord;
    }
  }
}

namespace DB.Base {
  using System;
  using System.IO;
  using System.Collections.Generic;
  using System.Text;
  using UnityEngine;

  /// <summary>
  /// Only a key and two optional strings.
  /// </summary>
  public class CommonButtonTrackballData : DBTable<CommonButtonTrackballData> {
    /// <summary>enumValue</summary>
    public int enumValue;

    ///<summary>enumName</summary>
    public string enumName;

    ///<summary>名前</summary>
    public string name;

    /// <summary>
    /// Registration of the row type, independent of loading as in the other tables.
    /// </summary>
    private static void registerTable() {
      DBManager.registerTable(DBSingleton<CommonButtonTrackballData>.Instance);
    }
  
    /// <summary>
    /// テーブルデータを読み込み
    /// </summary>
    public static int loadFromFile(string filePath, List<CommonButtonTrackballData> records) {
      records.Clear();
      UInt32 nRecord = 0;
      using (BinaryReader reader = new BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))) {
        int tablenum = reader.ReadInt32();
        System.Text.Encoding strEncode = System.Text.Encoding.UTF8;
        //レコード数だけループ
        for (nRecord = 0; nRecord < tablenum; nRecord++) { 
          // Each iteration builds a new row. Duplicate enumValue entries in the file appear as
          // separate rows, in file order.
          CommonButtonTrackballData data = new CommonButtonTrackballData();
          Int32 length = 0;
          data.enumValue = reader.ReadInt32();
          //enumName
          length = reader.ReadInt32();
          if(length > 0) {
            data.enumName = strEncode.GetString(reader.ReadBytes(length));
          }
          //name
          length = reader.ReadInt32();
          if(length > 0) {
            data.name = strEncode.GetString(reader.ReadBytes(length));
          }
          records.Add(data);
        }
      }
      // The count actually read, which matches tablenum whenever every read succeeds.
      return (int)nRecord;
    }
  }
}
