// Stand-in for what a camera (BWC) keeps: NW-ID and password, account and password, clock, config files, logs,
// the SD card's event files, imported configs and firmware, and counters of the maintenance commands.
// Tests seed it before and inspect it after; the PI and HTTPS sides of the camera stand-in read and change it.
using System;
using System.Collections.Concurrent;

namespace CameraStandIn
{
    public sealed class CameraState
    {
        private DateTime _dateSet = DateTime.UtcNow;
        private DateTime _dateSetAt = DateTime.UtcNow;

        /// <summary>NW-ID; null for a new camera that has none (PIScan answers InvalidParameters).</summary>
        public string NwId { get; set; }
        public string NwPassword { get; set; }

        /// <summary>Camera account (PIAuth, PISetPassword); Password null = none set yet.</summary>
        public string Id { get; set; }
        public string Password { get; set; }

        /// <summary>UUID the tool sent with its last successful authentication.</summary>
        public string LastUuid { get; set; }

        /// <summary>Files listed by GET :444/{sid}/export/; config files (names starting "config") first, then logs.</summary>
        public ConcurrentDictionary<string, byte[]> ConfigFiles { get; } = new ConcurrentDictionary<string, byte[]>();
        public ConcurrentDictionary<string, byte[]> Logs { get; } = new ConcurrentDictionary<string, byte[]>();

        /// <summary>The SD card's event files by path ("EVENT0001/movie.mp4"); PISdInit empties it.</summary>
        public ConcurrentDictionary<string, byte[]> Events { get; } = new ConcurrentDictionary<string, byte[]>();

        /// <summary>Configs posted to :444/{sid}/import/{prefix}_{md5}.xml; PIConfigUpdate applies them as {prefix}.xml.</summary>
        public ConcurrentDictionary<string, byte[]> ImportedConfigs { get; } = new ConcurrentDictionary<string, byte[]>();

        /// <summary>Firmware files posted to :443/{sid}/slot0/import/{name}.</summary>
        public ConcurrentDictionary<string, byte[]> Firmware { get; } = new ConcurrentDictionary<string, byte[]>();

        /// <summary>Served at :443/license.txt.</summary>
        public string License { get; set; } = "Camera stand-in licence text.";

        /// <summary>The camera's clock (UTC): runs on from the last value set.</summary>
        public DateTime Date
        {
            get { lock (this) return _dateSet + (DateTime.UtcNow - _dateSetAt); }
            set { lock (this) { _dateSet = value.ToUniversalTime(); _dateSetAt = DateTime.UtcNow; } }
        }

        public int SdInitCount { get; internal set; }
        public int FactoryResetCount { get; internal set; }
        public int RebootCount { get; internal set; }
        public int ConfigUpdateCount { get; internal set; }

        /// <summary>When true the camera answers no PI message (a hung camera): the tool's keep-alive finds it lost.</summary>
        public bool Unresponsive { get; set; }

        internal void FactoryReset()
        {
            NwId = NwPassword = Id = Password = null;
            ImportedConfigs.Clear();
            FactoryResetCount++;
        }
    }
}
