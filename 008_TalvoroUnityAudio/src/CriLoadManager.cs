/*
 * Keeps one reference-counted cue sheet per name for the life of the app. Load creates and starts
 * a sheet on the first request and only counts later ones. Unload removes the sheet from CRI when
 * the last reference is released. Each frame, Update polls newly added sheets until they stop
 * loading, attaches their extra AWB files, then drops them from the polling list.
 */
using System.Collections.Generic;
using System.IO;
using CriWare;

namespace Talvoro.Unity.Audio
{
    public class CriLoadManager : SingletonMonoBehaviour<CriLoadManager>
    {
        public class CueSheetResource
        {
            /// <summary>
            /// Counts Load calls not yet matched by Unload.
            /// </summary>
            private readonly SharedCounter _refCounter = new SharedCounter();
            private List<string> _awbs;
            public CriAtomCueSheet CueSheet { get; private set; }

            public bool IsLoadFinished { get; private set; }

            internal void Load(string cueSheetName, string acbPath, string awbPath, List<string> awbs)
            {
                // AsyncLoad is read when the load starts, so changing it affects only sheets added
                // afterwards.
                if (CriLoadManager.AsyncLoad)
                    CueSheet = CriAtom.AddCueSheetAsync(cueSheetName, acbPath, awbPath, null, false);
                else
                    CueSheet = CriAtom.AddCueSheet(cueSheetName, acbPath, awbPath, null);
                _awbs = awbs;
            }

            internal void Unload()
            {
                // A sheet whose add failed is null: there is nothing to remove.
                if (CueSheet != null)
                    CriAtom.RemoveCueSheet(CueSheet.name);
            }

            internal void AddRef()
            {
                _refCounter.AddRef();
            }

            internal bool ReleaseRef()
            {
                _refCounter.Release();
                return _refCounter.IsFree;
            }

            internal void Update()
            {
                if (IsLoadFinished)
                    return;

                if (CueSheet != null)
                {
                    if (CueSheet.IsLoading)
                        return;

                    // Extra AWB files are attached once, only after the ACB has finished loading.
                    if (_awbs != null && _awbs.Count != 0)
                    {
                        var binder = new CriFsBinder();
                        foreach (var awbPath in _awbs)
                        {
                            // Attaches the GetPathWithoutExtension result plus ".awb", named by
                            // the entry's file name without extension; e.g. an entry
                            // "a/b/se_01.acb" gives the AWB name "se_01".
                            CueSheet.acb.AttachAwbFile(binder, awbPath.GetPathWithoutExtension() + ".awb", Path.GetFileNameWithoutExtension(awbPath));
                        }
                    }
                }

                // A null sheet, left by a failed add, is marked finished at once so it leaves the
                // polling list.
                IsLoadFinished = true;
            }
        }

        private readonly Dictionary<string, CueSheetResource> _resources = new Dictionary<string, CueSheetResource>();
        private readonly List<CueSheetResource> _loadResources = new List<CueSheetResource>();

        public static bool AsyncLoad { get; set; } = true;

        protected override void OnSingletonAwake()
        {
            DontDestroyOnLoad(gameObject);
        }

        public CueSheetResource Load(string cueSheetName, string acbPath, string awbPath, List<string> awbs)
        {
            var resource = _resources.GetValue(cueSheetName, null);
            if (resource == null)
            {
                resource = new CueSheetResource();
                // The creating request holds the first reference; later loads of the same name
                // ignore their paths and awbs and only add a reference.
                resource.AddRef();
                _resources.AddValue(cueSheetName, resource);
                _loadResources.Add(resource);

                resource.Load(cueSheetName, acbPath, awbPath, awbs);
            }
            else
            {
                resource.AddRef();
            }

            return resource;
        }

        public void Unload(string cueSheetName)
        {
            var resource = _resources.GetValue(cueSheetName, null);
            if (resource != null)
            {
                // Only the release that frees the last reference removes the sheet; Unload of an
                // unknown name is ignored.
                if (resource.ReleaseRef())
                {
                    _resources.Remove(cueSheetName);
                    _loadResources.Remove(resource);
                    resource.Unload();
                }
            }
        }

        private void Update()
        {
            // Walking backwards lets RemoveAt drop finished entries without skipping the next one.
            for (int i = _loadResources.Count - 1; i >= 0; i--)
            {
                var resource = _loadResources[i];
                resource.Update();

                if (resource.IsLoadFinished)
                    _loadResources.RemoveAt(i);
            }
        }
    }
}
