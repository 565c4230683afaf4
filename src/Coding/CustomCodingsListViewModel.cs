/*
 * Stores the user's coding templates as JSON in app preferences under one key via
 * BackupStorageModel, and defines a template whose serialized data gains a 16-byte header.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Random = System.Random;

namespace CaltaZo.Coding
{
    public partial class CustomCodingsListViewModel : ObservableCollection<CustomizableCodingTemplate>
    {
        public void Load()
        {
            // If nothing has been saved, the collection stays as it is; otherwise items are
            // appended, not replaced.
            var jsonString = Preferences.Get("customcodings", null);
            if (string.IsNullOrEmpty(jsonString))
            {
                return;
            }
            var backupList = Newtonsoft.Json.JsonConvert.DeserializeObject<BackupStorageModel>(jsonString);
            var items = backupList.ToList<CustomizableCodingTemplate>();
            foreach (var item in items)
            {
#pragma warning disable CS0618 // Type or member is obsolete
                // Entries saved without a colour fall back to the first category.
                item.ColorCode ??= CodingsManager.Categories[0];
#pragma warning restore CS0618 // Type or member is obsolete
                Add(item);
            }
        }

        public void Save()
        {
            var backupList = new BackupStorageModel();
            backupList.FillFromTemplates(this);
            Preferences.Set("customcodings", Newtonsoft.Json.JsonConvert.SerializeObject(backupList));
        }
    }

    class CustomizableCodingContainerBackupBase : CustomizableCodingTemplate
    {
        public override AdaptationValueTypes ValueType
        {
            set { }
        }

        /// <summary>
        /// This hides rather than overrides the base method, so the header is added only through
        /// this type, and a failed result is returned unchanged.
        /// </summary>
        public async new Task<CodingRequestResult> Serialize(string password)
        {
            var result = await base.Serialize(password);
            if (!result.Success)
            {
                return result;
            }
            var d = result.Data;
            result.Data = new byte[d.Length + 16];
            var md5 = MD5.Create();
            var prefix = BitConverter.GetBytes(d.LongLength);
            var md5hash = md5.ComputeHash(d);
            // The layout is 12 bytes of the data's MD5, 4 bytes of its length, then the data, so a
            // 100-byte payload gives 116 bytes.
            Buffer.BlockCopy(md5hash, 0, result.Data, 0, 12);
            Buffer.BlockCopy(prefix, 0, result.Data, 12, 4);
            Buffer.BlockCopy(d, 0, result.Data, 16, d.Length);
            return result;
        }
    }
}
