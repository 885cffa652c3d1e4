/*
 * One bundle of movie-production settings, delivered inside GetVideoMakeOrderResponse.MovieConfig:
 * audio and video rates and size, record and slowdown timing, camera and display choices, a user
 * id, file paths and two switches. It is pure data with no checks, so zero or null values pass
 * through untouched.
 */
using System.Runtime.Serialization;

namespace ApiData.Live
{
    /// <summary>
    /// 動画制作の設定
    /// </summary>
    public class ReplayMovieConfig
    {
        /// <summary>
        /// Every DataMember name repeats its property name, so renaming a property leaves the
        /// serialized name unchanged wherever these attributes are honored.
        /// </summary>
        [DataMember(Name = "Region")]
        public string Region { get; set; }

        [DataMember(Name = "AacRate")]
        public int AacRate { get; set; }

        [DataMember(Name = "H264Rate")]
        public int H264Rate { get; set; }

        [DataMember(Name = "H264Size")]
        public int H264Size { get; set; }

        [DataMember(Name = "RecordSec")]
        public int RecordSec { get; set; }

        [DataMember(Name = "SaveFilePath")]
        public string SaveFilePath { get; set; }

        [DataMember(Name = "CameraType")]
        public int CameraType { get; set; }

        [DataMember(Name = "ViewType")]
        public int ViewType { get; set; }

        [DataMember(Name = "DispType")]
        public int DispType { get; set; }

        [DataMember(Name = "DispTypeRival")]
        public int DispTypeRival { get; set; }

        [DataMember(Name = "UserId")]
        public long UserId { get; set; }

        [DataMember(Name = "MovieType")]
        public int MovieType { get; set; }

        [DataMember(Name = "ParamDir")]
        public string ParamDir { get; set; }

        [DataMember(Name = "KeyFilePath")]
        public string KeyFilePath { get; set; }

        [DataMember(Name = "WaterMarkFilePath")]
        public string WaterMarkFilePath { get; set; }

        [DataMember(Name = "SlowdownSec")]
        public int SlowdownSec { get; set; }

        [DataMember(Name = "CRCCheck")]
        public bool CRCCheck { get; set; }

        [DataMember(Name = "ReplayCancel")]
        public bool ReplayCancel { get; set; }
    }
}
