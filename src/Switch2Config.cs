using Epic.OnlineServices.Platform;
using System.Runtime.CompilerServices;
using PelreTix;
using UnityEngine;

namespace PelreTix.EpicOnlineServices
{
    public class Switch2Config : PlatformConfig
    {
        // ReSharper disable InconsistentNaming

        // just use this flag - used for CacheDiirectory option and FileSystemOptions::CacheDirectoy option
        public bool useCacheStorge;

        // specify how many cache data inside Cache storage
        // EOS SDK DOC Says Bundle cache directory inside cache storage id must be 0 
        [Tooltip("Bundle SDK cache directory inside cache storage id. EOS SDK DOC Says Bundle cache directory inside cache storage id must be 0 ")]
        public uint cacheIndexForEOSSDK;

        // how much Cache KB do you use for te storage including Bundle cache and custom cache storage
        public ulong cacheStorageTotalSizeKB;

        // cacheDirectory
        public string cacheDirectory;

        static Switch2Config()
        {
            RegisterFactory(() => new Switch2Config());
        }

        protected Switch2Config()
        {
        }

        // EOS SDK INIT DOC
        // https://dev.epicgames.com/docs/epic-online-services/eos-get-started/initialize-the-sdk/platform/eos-init-platform-options

        // The journal file size must be less than the file cache and user cache file sizes
        // journalFileSize + (fileCacheSizeKB * 1024) + (userCacheSizeKB * 1024) < cache_storage_total_size

        // journalFileSize sheould be multiple of 16

        /// <summary>
        /// Calculate Journal file size for EOS SDK BIUNDLE
        /// </summary>
        /// <returns></returns>
        public ulong CalculateJournalSize()
        {
            // Divides before converting to bytes, so the remainder of the KB figure is dropped:
            // 100 KB gives 100 / 8 = 12, then 12 * 1024 = 12288 bytes.
            ulong journalFileSize = (cacheStorageTotalSizeKB / 8) * 1024; // convert a byte size unit

            return RoundFileSizeToMultiple( journalFileSize );
        }

        /// <summary>
        /// Rounds a size in bytes up to the next multiple of 16.
        /// </summary>
        private static ulong RoundFileSizeToMultiple(ulong fileSize)
        {
            const ulong multiple = 16;
            return (fileSize + multiple - 1) / multiple * multiple;
        }

        public bool IsJournalCacheSize16Based()
        {
            // Recomputes the journal size on every call, so it reflects the current
            // cacheStorageTotalSizeKB after rounding.
            return ( CalculateJournalSize() % 16 == 0 );
        }

        public string GetCacheDirectoryForPlatformInitOptions()
        {
            // When no EOS_PLAYERNAME has been saved, every such player shares the
            // defaultAccountName.cache folder.
            return cacheDirectory + "/" + PlayerPrefs.GetString("EOS_PLAYERNAME", "defaultAccountName") + ".cache";
        }

        public int GetTotalCacheSizeForSystemInitializeOptions()
        {
            return (int)(CalculateJournalSize() + (cacheStorageTotalSizeKB * 1024));
        }

        public int GetCacheIndexForSystemInitializeOptions()
        {
            // Journal bytes are turned back into whole KB before subtracting. For 100 KB, if
            // rounding leaves 12288 bytes, this gives 100 - 12 = 88.
            ulong remainingSpacekB = cacheStorageTotalSizeKB - ( CalculateJournalSize() / 1024);

            return (int)remainingSpacekB; // 1024 is defined in CacheConstants.h in Userkey\include file of EOS SDK
        }


        // ReSharper restore InconsistentNaming

        public override Epic.OnlineServices.IntegratedPlatform.IntegratedPlatformManagementFlags GetDefaultIntegratedPlatformManagementFlags()
        {
            return Epic.OnlineServices.IntegratedPlatform.IntegratedPlatformManagementFlags.Library;
        }
    }
}
