/*
 * Keeps caller packages keyed by a postal ID and drives an HttpSender that sends them through a
 * small pool of web clients. Init must run first: it stores the setup, creates the package map and
 * builds the sender, whose client factory reads that setup. Push takes a free postal slot and
 * records the package under its ID. The caller then calls Exec repeatedly and polls IsComplete,
 * IsSuccess and GetError. Each Exec also removes at most one expired postal from both the map and
 * the sender.
 */
using System;
using System.Collections.Concurrent;

namespace ZALBETRO.Http
{
    public class CommonSender<TPackage> : ICommonSender where TPackage : class
    {
        protected ConcurrentDictionary<Guid, TPackage> _packages;
        private HttpSender _sender;
        public bool IsCompress { get; set; } = true;
        public SetupData SetUp { get; private set; }
        public string        ServerUrl { get; set; }

        public int ComObjects => _packages.Count;

        public int ComMax => _sender.PostalNums;
        /// <summary>
        /// The index is cast to uint, so a negative index becomes a huge value and yields
        /// (Guid.Empty, "Unknown").
        /// </summary>
        public (Guid GUID, string Data) ComData(int index) => _sender.GetPostalData((uint)index);

        public SetupData SetUpData => SetUp;
        public string KeychipId { get; set; }
        public uint PlaceId { get; set; }
        public string CountryCode { get; set; }
        public int RomVersion { get; set; }
        public int GameVersion { get; set; }

        public void Init(SetupData setup, RequestCb reqCb, RespondCb resCb)
        {
            SetUp = setup;
            _packages = new ConcurrentDictionary<Guid, TPackage>();
            // SetUp is assigned before this line because the sender constructor calls
            // CreateWebClient once per MaxConnection, and each of those calls reads SetUp.
            _sender = new HttpSender(CreateWebClient, reqCb, resCb, SetUp.MaxConnection);
        }

        public void Exec()
        {
            _sender?.Exec();
            var guid = _sender?.ExpiredPostal();
            if (guid.HasValue && guid.Value != Guid.Empty)
            {
                Remove(guid.Value);
            }
        }

        public bool IsComplete(Guid id)
        {
            // Guid.Empty, which Push returns on failure, counts as complete here but never as a
            // success below, so a poll loop on a failed push ends at once with a failure.
            if (id == Guid.Empty) return true;
            return _sender?.IsCompletePostalID(id) ?? false;
        }

        public bool IsSuccess(Guid id)
        {
            if (id == Guid.Empty) return false;
            return _sender?.IsSuccessPostalId(id) ?? false;
        }

        public HttpError GetError(Guid id)
        {
            return _sender?.GetErrorPostalId(id) ?? HttpError.CreateEmpty();
        }

        /// <summary>
        /// Returns Guid.Empty when every sender slot is taken or when the ID is already in the map.
        /// </summary>
        public Guid Push(TPackage package)
        {
            var s    = new HttpSender.Postal();
            var guid = _sender?.PushToStack(s) ?? Guid.Empty;
            if (guid != Guid.Empty)
            {
                if (_packages?.TryAdd(guid, package) == false)
                {
                    guid = Guid.Empty;
                }
            }

            return guid;
        }

        public TPackage Get(Guid postalId)
        {
            try
            {
                if (_packages?.ContainsKey(postalId) ?? (false))
                {
                    return _packages[postalId];
                }
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine(e);
            }

            return default;
        }

        public bool Remove(Guid postalId)
        {
            var result = false;
            try
            {
                if (_packages?.ContainsKey(postalId) ?? (false))
                {
                    // The package leaves the map first, and the sender slot is freed only if that
                    // succeeded; the result is true only when both steps succeed.
                    if (_packages?.TryRemove(postalId, out var _) ?? (false))
                    {
                        result = _sender?.RemoveFromStack(postalId) ?? (false);
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine(e);
                result = false;
            }

            return result;
        }

        private WebClient CreateWebClient()
        {
            var client = new WebClient();
            var data   = new WebClient.SetupData(SetUp);
            client.InitialSetup(data);
            return client;
        }
    }
}
