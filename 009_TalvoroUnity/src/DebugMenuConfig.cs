/*
 * Draws a debug window that lists stored config entries of five value types and lets the user
 * search them by key, pick one, and overwrite or delete it through Config.Prefs. On each GUI pass,
 * WindowFunction draws the search box, then the edit area, then one box per type, and calls
 * SetItem for each entry. When a row's toggle is ticked, SetItem highlights matches, counts hits
 * and records that entry's key, type and current value as the edit target. The update and delete
 * buttons act on that target through SetChangeTargetValue or RemoveTargetKey, save when something
 * changed, and then reset the target with ClearTargetData.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Talvoro.Unity
{
    /// <summary>
    /// PlayerPrefsデータ参照用デバッグメニュー
    /// </summary>
    public class DebugMenuConfig : DebugMenu
    {
        /// <summary>
        /// Value kinds shown by the viewer. Max is not a real type but the sentinel for "no edit
        /// target selected", which each target method checks before its switch.
        /// </summary>
        private enum ConfigDataType
        {
            Float = 0,
            Integer,
            String,
            Long,
            Bool,
            Max
        }

        private GUIStyle _guiStyleTitle;
        private GUIStyle _guiStyleHeader;
        /// <summary>
        /// The item style is shared by the edit area and by every row. SetItem changes its
        /// fontStyle per row, so the last row's setting carries into later labels that use it until
        /// a row sets it again.
        /// </summary>
        private GUIStyle _guiStyleItem;
        private GUIStyle _guiStyleTag;

        private Vector2 _scrollPos;

        /// <summary>
        /// The edit target is made of key, edit-field text and type. An empty key or a type of Max
        /// means nothing is selected; SetItem fills all three and ClearTargetData resets them.
        /// </summary>
        private string _changeTgtKey;
        private string _changeTgtValue;
        private ConfigDataType _changeTgtType;
        private string _searchKeyword;

        /// <summary>
        /// Number of search hits counted by SetItem during the current drawing pass.
        /// </summary>
        private int _foundNum;

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            Title = "Config Viewer";
            SetWindowSizeByRatio(new Vector2(0.5f, 0.5f));
            KeepRatio = true;
            // WindowFunction is hooked to the base window's draw event here, while UpdateGUI
            // offers the same drawing to callers that place it themselves.
            OnGUIWindow += WindowFunction;

            Initialize();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
        {
            InitGUIStyle();

            _changeTgtKey   = string.Empty;
            _changeTgtValue = string.Empty;
            // Max marks "no target", so the update and delete buttons do nothing until a row is
            // picked.
            _changeTgtType  = ConfigDataType.Max;
            _searchKeyword  = string.Empty;

            _foundNum = 0;
        }

        /// <summary>
        /// GUIスタイル初期化処理
        /// </summary>
        private void InitGUIStyle()
        {
            _guiStyleTitle = new GUIStyle
            {
                fontSize = 18,
                fontStyle = FontStyle.Bold,
                normal    = new GUIStyleState { textColor = Color.white }
            };

            _guiStyleHeader = new GUIStyle
            {
                fontSize  = 15,
                fontStyle = FontStyle.Bold,
                normal    = new GUIStyleState { textColor = Color.cyan }
            };

            _guiStyleItem = new GUIStyle
            {
                fontSize  = 12,
                alignment = TextAnchor.MiddleLeft,
                normal    = new GUIStyleState { textColor = Color.white }
            };

            _guiStyleTag = new GUIStyle
            {
                fontSize  = 10,
                alignment = TextAnchor.MiddleLeft,
                normal    = new GUIStyleState { textColor = Color.white }
            };

            // Resetting the scroll here means calling Initialize again returns the list to the
            // top.
            _scrollPos         = Vector2.zero;
        }

        /// <summary>
        /// 表示更新処理
        /// </summary>
        public void UpdateGUI()
        {
            WindowFunction();
        }

        /// <summary>
        /// ウィンドウ関数
        /// </summary>
        private void WindowFunction()
        {
            // タイトル
            GUILayout.Label("データ検索", _guiStyleTitle);

            // コンテンツ表示
            GUILayout.BeginVertical("box");
             
            using (new GUILayout.HorizontalScope())
            {
                // The keyword is read back on every pass. SetItem uses it case-insensitively for
                // highlighting and counting only, so rows that do not match are still drawn.
                _searchKeyword = GUILayout.TextField(_searchKeyword, GUILayout.ExpandWidth(false), GUILayout.Width(300));

                GUILayout.Space(5);

                // _foundNum is reset and recounted further down, after this label is drawn, so the
                // number shown is the total from the previous GUI pass.
                GUILayout.Label($"{_foundNum}件", _guiStyleItem, GUILayout.Width(30));
            }
            

            
            GUILayout.EndVertical();
            GUILayout.Space(2);

            // タイトル
            GUILayout.Label("データ更新", _guiStyleTitle);

            // コンテンツ表示
            GUILayout.BeginVertical("box");
            using (new GUILayout.HorizontalScope())
            {
                GUILayout.Space(20);

                var keyName = _changeTgtKey.IsNullOrEmpty() ? "更新したいアイテムを選択" : _changeTgtKey;

                GUILayout.Label(keyName, _guiStyleItem, GUILayout.Width(300));

                GUILayout.Label("=", _guiStyleItem, GUILayout.Width(15));

                // The field starts with the value GetChangeTargetValue read when the row was
                // selected, and it is written back only by the update button.
                _changeTgtValue = GUILayout.TextField(_changeTgtValue, GUILayout.ExpandWidth(false), GUILayout.Width(450));
            }

            GUILayout.Space(2);

            using (new GUILayout.HorizontalScope())
            {
                GUILayout.FlexibleSpace();

                if (GUILayout.Button("キャンセル", GUILayout.Width(100)))
                {
                    ClearTargetData();
                }

                if (GUILayout.Button("更新", GUILayout.Width(100)))
                {
                    // Writes the typed text into the stored value, then clears the target so the
                    // edit area returns to its empty state and the row loses its red highlight.
                    SetChangeTargetValue(_changeTgtValue);

                    ClearTargetData();
                }
            }

            if (GUILayout.Button("Config削除", GUILayout.Width(200)))
            {
                // Deletes the selected key from its typed store and saves. Clearing afterwards is
                // needed because the target key no longer exists.
                RemoveTargetKey();

                ClearTargetData();
            }

            GUILayout.EndVertical();
            GUILayout.Space(10);

            // Reset before the rows are drawn so each SetItem call below adds to a fresh count.
            _foundNum = 0;

            // スクロールビュー
            _scrollPos = GUILayout.BeginScrollView(_scrollPos, GUILayout.Width(800), GUILayout.Height(400));

            // Float
            GUILayout.Label("【Float】", _guiStyleHeader);
            GUILayout.BeginVertical("box");
            GUILayout.Label("変更", _guiStyleTag);

            // Each type is listed sorted by key. Floats are shown as invariant-culture text here,
            // while the edit field is filled by GetChangeTargetValue with current-culture
            // formatting.
            foreach (var item in Config.Prefs.Data.Floats.OrderBy(a => a.Key))
            {
                SetItem(ConfigDataType.Float , item.Key, item.Value.ToString(CultureInfo.InvariantCulture));
            }

            GUILayout.EndVertical();

            // Integer
            GUILayout.Label("【Integer】", _guiStyleHeader);
            GUILayout.BeginVertical("box");
            GUILayout.Label("変更", _guiStyleTag);

            foreach (var item in Config.Prefs.Data.Integers.OrderBy(a => a.Key))
            {
                SetItem(ConfigDataType.Integer, item.Key, item.Value.ToString());
            }

            GUILayout.EndVertical();

            // String
            GUILayout.Label("【String】", _guiStyleHeader);
            GUILayout.BeginVertical("box");
            GUILayout.Label("変更", _guiStyleTag);

            foreach (var item in Config.Prefs.Data.Strings.OrderBy(a => a.Key))
            {
                SetItem(ConfigDataType.String, item.Key, item.Value);
            }

            GUILayout.EndVertical();

            // Long
            GUILayout.Label("【Long】", _guiStyleHeader);
            GUILayout.BeginVertical("box");
            GUILayout.Label("変更", _guiStyleTag);

            foreach (var item in Config.Prefs.Data.Longs.OrderBy(a => a.Key))
            {
                SetItem(ConfigDataType.Long, item.Key, item.Value.ToString());
            }

            GUILayout.EndVertical();

            // Bool
            GUILayout.Label("【Bool】", _guiStyleHeader);
            GUILayout.BeginVertical("box");
            GUILayout.Label("変更", _guiStyleTag);

            foreach (var item in Config.Prefs.Data.Booleans.OrderBy(a => a.Key))
            {
                // Booleans appear as "True" or "False", the same text GetChangeTargetValue puts in
                // the edit field.
                SetItem(ConfigDataType.Bool, item.Key, item.Value.ToString());
            }

            GUILayout.EndVertical();

            GUILayout.EndScrollView();

            AddScaleSlider();
        }

        /// <summary>
        /// アイテム表示処理
        /// </summary>
        private void SetItem(ConfigDataType type, string key, string value)
        {
            // PlayerPrefsに保存されているデータは表示しない。保存されていないデータのみ表示する
            if (PlayerPrefs.HasKey(key) || key.Contains("Talvoro."))
            {
                // Keys that PlayerPrefs already holds, and keys containing "Talvoro.", are
                // skipped; they are neither drawn nor counted as search hits.
                return;
            }

            // A row counts as selected when its key matches the edit target, which decides its red
            // tint and the toggle's initial state.
            bool on = key.Equals(_changeTgtKey);

            // Configの更新ターゲットなら色を変える
            if (on)
            {
                GUI.color = Color.red;
            }
            else
            {
                GUI.color = Color.white;
            }

            GUILayout.BeginHorizontal("box");
            // Ticking another row's toggle moves the target there, as handled below. Unticking the
            // selected row changes nothing, because "on" is recomputed from _changeTgtKey on the
            // next pass; only the buttons clear the selection.
            var toggle = GUILayout.Toggle(on , "", GUILayout.Width(20));

            if (toggle)
            {
                _guiStyleItem.fontStyle = FontStyle.Bold;
            }
            else
            {
                _guiStyleItem.fontStyle = FontStyle.Normal;
            }

            string newKey = key;

            // キーワード検索処理
            if ( !_searchKeyword.IsNullOrEmpty())
            {
                //大文字小文字を区別しないで検索する
                var index = key.ToLower().IndexOf(_searchKeyword.ToLower(), StringComparison.Ordinal);

                //見つかったら件数を増やす
                if (index >= 0)
                {
                    newKey  = key.Substring(0, index);
                    newKey += "<color=#00FF00>";	// 色付け開始
                    newKey += key.Substring(index, _searchKeyword.Length);
                    newKey += "</color>";			// 色付け終わり

                    //見つかった部分より後に文字があるとき
                    if (index + _searchKeyword.Length < key.Length)
                    {
                        newKey += key.Substring(index + _searchKeyword.Length);
                    }
                    //見つかった件数を増やす
                    _foundNum++;
                }
            }
            // A copy of the item style with rich text enabled makes the color tags render instead
            // of appearing as literal text.
            GUILayout.Label(newKey ?? "", new GUIStyle(_guiStyleItem) { richText = true }, GUILayout.Width(300));
            GUILayout.Label("=", _guiStyleItem, GUILayout.Width(15));
            GUILayout.Label(value, _guiStyleItem);
            GUILayout.EndHorizontal();

            // Resets the tint so later GUI elements are not drawn red.
            GUI.color = Color.white;

            // The target is reloaded only when the selection changes. Re-reading it on every pass
            // would overwrite whatever the user has typed into the edit field.
            if (toggle && ! _changeTgtKey.Equals(key))
            {
                _changeTgtKey   = key;
                _changeTgtType  = type;
                _changeTgtValue = GetChangeTargetValue();
            }
        }

        /// <summary>
        /// Config変更ターゲットの現在設定値を取得する
        /// </summary>
        private string GetChangeTargetValue()
        {
            // Returns empty when nothing is selected or when the key is not in its typed store,
            // which leaves the edit field blank.
            if (_changeTgtKey.IsNullOrEmpty() || _changeTgtType == ConfigDataType.Max)
            {
                return string.Empty;
            }

            switch (_changeTgtType)
            {
                case ConfigDataType.Float:
                    if (Config.Prefs.HasFloatKey(_changeTgtKey))
                    {
                        // Uses current-culture formatting, the same culture float.TryParse reads
                        // in SetChangeTargetValue.
                        return Config.Prefs.GetFloat(_changeTgtKey).ToString();
                    }
                    break;

                case ConfigDataType.Integer:
                    if (Config.Prefs.HasIntKey(_changeTgtKey))
                    {
                        return Config.Prefs.GetInt(_changeTgtKey).ToString();
                    }
                    break;

                case ConfigDataType.String:
                    if (Config.Prefs.HasStringKey(_changeTgtKey))
                    {
                        return Config.Prefs.GetString(_changeTgtKey);
                    }
                    break;

                case ConfigDataType.Long:
                    if (Config.Prefs.HasLongKey(_changeTgtKey))
                    {
                        return Config.Prefs.GetLong(_changeTgtKey).ToString();
                    }
                    break;

                case ConfigDataType.Bool:
                    if (Config.Prefs.HasBoolKey(_changeTgtKey))
                    {
                        // bool.ToString gives "True" or "False", which bool.TryParse reads back
                        // regardless of case.
                        return Config.Prefs.GetBool(_changeTgtKey).ToString();
                    }
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Config変更ターゲットの設定を変更
        /// </summary>
        private void SetChangeTargetValue(string val)
        {
            if (_changeTgtKey.IsNullOrEmpty() || _changeTgtType == ConfigDataType.Max)
            {
                return;
            }

            // Save is called only when a value was actually written, so a key missing from its
            // store causes no save.
            bool needSave = false;
            switch (_changeTgtType)
            {
                case ConfigDataType.Float:
                    if (Config.Prefs.HasFloatKey(_changeTgtKey))
                    {
                        // The TryParse result is not checked: text that does not parse, such as
                        // "abc", leaves f at 0, and 0 is stored and saved.
                        float.TryParse(val, out float f);
                        Config.Prefs.SetFloat(_changeTgtKey, f);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Integer:
                    if (Config.Prefs.HasIntKey(_changeTgtKey))
                    {
                        // As with floats, unparsable text stores 0.
                        int.TryParse(val, out int i);
                        Config.Prefs.SetInt(_changeTgtKey, i);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.String:
                    if (Config.Prefs.HasStringKey(_changeTgtKey))
                    {
                        Config.Prefs.SetString(_changeTgtKey, val);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Long:
                    if (Config.Prefs.HasLongKey(_changeTgtKey))
                    {
                        long.TryParse(val, out long l);
                        Config.Prefs.SetLong(_changeTgtKey, l);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Bool:
                    if (Config.Prefs.HasBoolKey(_changeTgtKey))
                    {
                        // Only "true" or "false" in any casing parse; any other text stores false.
                        bool.TryParse(val, out bool b);
                        Config.Prefs.SetBool(_changeTgtKey, b);
                        needSave = true;
                    }
                    break;
            }

            if (needSave)
            {
                Config.Prefs.Save();
            }
        }

        /// <summary>
        /// Config変更ターゲットを削除
        /// </summary>
        private void RemoveTargetKey()
        {
            if (_changeTgtKey.IsNullOrEmpty() || _changeTgtType == ConfigDataType.Max)
            {
                return;
            }

            // As in SetChangeTargetValue, Save runs only when a key was actually deleted.
            bool needSave = false;
            switch (_changeTgtType)
            {
                case ConfigDataType.Float:
                    if (Config.Prefs.HasFloatKey(_changeTgtKey))
                    {
                        Config.Prefs.DeleteFloatKey(_changeTgtKey);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Integer:
                    if (Config.Prefs.HasIntKey(_changeTgtKey))
                    {
                        Config.Prefs.DeleteIntKey(_changeTgtKey);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.String:
                    if (Config.Prefs.HasStringKey(_changeTgtKey))
                    {
                        Config.Prefs.DeleteStringKey(_changeTgtKey);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Long:
                    if (Config.Prefs.HasLongKey(_changeTgtKey))
                    {
                        Config.Prefs.DeleteLongKey(_changeTgtKey);
                        needSave = true;
                    }
                    break;

                case ConfigDataType.Bool:
                    if (Config.Prefs.HasBoolKey(_changeTgtKey))
                    {
                        Config.Prefs.DeleteBoolKey(_changeTgtKey);
                        needSave = true;
                    }
                    break;
            }

            if (needSave)
            {
                Config.Prefs.Save();
            }
        }



        /// <summary>
        /// 選択データをクリアする（変更ターゲットなど）
        /// </summary>
        private void ClearTargetData()
        {
            // Resetting the type to Max as well as the key makes each target method return early
            // until a new row is picked.
            _changeTgtKey   = string.Empty;
            _changeTgtValue = string.Empty;
            _changeTgtType  = ConfigDataType.Max;
        }
    }
}
