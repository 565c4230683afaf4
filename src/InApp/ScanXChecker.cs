using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.InApp
{
  static partial class ScanXChecker
  {
    private enum OnlineResult{
      Valid,
      NotValid,
      ConnectionFail
    }

    public const string VALIDNAME = "CAR2LS ScanX";
    static void UpdateInterface()
    {
#if DEBUG
      throw new Exception("all is ok and im closing app now. I need it to use GooglePlay to sell Premium in Russia");
#else
      System.Diagnostics.Debug.WriteLine("error checking scanx!");
      App.CloseAppNow();
#endif
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public async static void Test()
    {
      await Task.Run(async () =>
      {
        var contains = await Task.Run(async () =>
        {
          var handshake_info = System.Threading.Tasks.Task.Run(async() =>  await CaltaZo.OBD2.BTLEConnection.SendCommandAndGetResponse("AT@2")).GetAwaiter().GetResult();
          var device_guid = handshake_info.Item1;
          var device_sn_raw = handshake_info.Item2;
          System.Diagnostics.Debug.WriteLine("Plugin.BLE is attempting device_guid=" + device_guid + " device_sn_raw=" + device_sn_raw);
          if (device_sn_raw == "NULL" || device_sn_raw == "" || device_sn_raw == "GARBAGE")
          {
            device_guid = "null";
            System.Diagnostics.Debug.WriteLine("Plugin.BLE: device_sn could not be received");
            return false;
          }
          System.Diagnostics.Debug.WriteLine("Plugin.BLE: for checking pro device_guid = " + device_sn_raw);
          var devicename_and_key = await System.Threading.Tasks.Task.Run(() => GetComponentsForCheckingAuthorized(device_sn_raw)).ConfigureAwait(false);
          System.Diagnostics.Debug.WriteLine("Plugin.BLE: key");
          var onlineresult = await System.Threading.Tasks.Task.Run(() => CheckIfPersonhasPremium(device_sn_raw, devicename_and_key.key, devicename_and_key.devicename, device_sn_raw, device_guid)).ConfigureAwait(false);
          if (onlineresult == OnlineResult.Valid)
          {
            return true;
          }
          if (onlineresult == OnlineResult.NotValid)
          {
            System.Threading.Tasks.Task.Delay(500).GetAwaiter().GetResult();
            UpdateInterface();
            return false;
          }
          return true; //already jailbreaken obviously
        });
        System.Diagnostics.Debug.WriteLine("ScanXChecker: result = " + contains);
      });
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static async System.Threading.Tasks.Task<OnlineResult> CheckIfPersonhasPremium(string sn, string key, string devicename, string device_id, string device_name)
    {
      System.Collections.Generic.Dictionary<string, string> body = new System.Collections.Generic.Dictionary<string, string>
      {
        ["os_version"] = Uri.EscapeUriString(Xamarin.Essentials.DeviceInfo.VersionString),
        ["device_id"] = device_id,
        ["device_name"] = "not needed to process",
        ["device_protocol"] = "not needed to process",
        ["device_serial_number"] = sn,
        ["device_key"] = key,
        ["device_machine_name"] = Uri.EscapeUriString(Xamarin.Essentials.DeviceInfo.Model),
        ["app_version"] = AppInfo.VersionString,
        ["pro_signal"] = $"{(Preferences.Get("app_status_pro", false) ? 1 : 0)}"
      };
      string text = await MakeBackendRequest("/api/get_version", body);
      System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: " + text);
      if (text == null)
      {
        return OnlineResult.ConnectionFail;
      }
      if (text.Contains("\"status\":\"success\""))
      {
        if (text.Contains("\"version_name\":\"" + AppInfo.VersionString))
        {
          if (text.Contains("\"nonce\":\"0\"") && text.Contains("\"result\":\"Нет обновления\""))
          {
            System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: VALID as shit");
            Preferences.Set(VALIDNAME, sn);
            return OnlineResult.Valid;
          }
          if (text.Contains("\"nonce\":\"1\"") && text.Contains("\"result\":\"Обновление для вас\""))
          {
            System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: It is Valid too");
            Preferences.Set(VALIDNAME, sn);
            return OnlineResult.Valid;
          }
          System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: " + text);
        }
      }
      else
      {
        if (text.Contains("{\"status\":\"error\""))
        {
          System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: connection error probably");
          return OnlineResult.ConnectionFail;
        }
        if (text.Contains("{\"status\":\"warning\""))
        {
          Preferences.Set(VALIDNAME, "requestfrauds");
          return OnlineResult.NotValid;
        }
        if (text.Contains("SP_ERROR_NO_DATA_FOUND"))
        {
          System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: Google Play offset error. ok");
          Preferences.Set(VALIDNAME, sn);
          return OnlineResult.Valid;
        }
        System.Diagnostics.Debug.WriteLine("CheckIfPersonhasPremium: Unknown error");
        return OnlineResult.ConnectionFail;
      }
      return OnlineResult.NotValid;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static async System.Threading.Tasks.Task CheckIfPersonHasPurchase(string device_id, string device_name)
    {
      System.Diagnostics.Debug.WriteLine("Plugin.BLE: for checking pro device_guid = " + device_id);
      await System.Threading.Tasks.Task.Run(async () =>
      {
        var onlineDevvice = await System.Threading.Tasks.Task.Run(() =>
          GetComponentsForCheckingAuthorized(device_id));
        var key = onlineDevvice.key;
        var devicename = onlineDevvice.devicename;
        System.Diagnostics.Debug.WriteLine("ScanXChecker: key received");
        var res = await System.Threading.Tasks.Task.Run(() =>
          CheckIfPersonhasPremium(device_id, key, devicename, device_id, device_name));
        return res;
      });
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static async System.Threading.Tasks.Task<(bool valid, string sn, string devicename, string key)> GetComponentsForCheckingAuthorized(string device_id)
    {
      System.Diagnostics.Debug.WriteLine("GetComponentsForCheckingPro : ");
      var (sn, devicename) = await System.Threading.Tasks.Task.Run(() => GetSeedAndDeviceName(device_id));
      if (sn == null)
      {
        return (false, null, null, null);
      }
      System.Diagnostics.Debug.WriteLine("GetComponentsForCheckingPro : return valid");
      var key = CaltaZo.SettingsManager.GetCreateAuthKey(device_id);
      return (true, sn, devicename, key);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static async System.Threading.Tasks.Task<(string seed, string devicename)> GetSeedAndDeviceName(string device_guid)
    {
      (string seed, string devicename) = await System.Threading.Tasks.Task.Run<(string, string)>(async () =>
      {
        var conn = CaltaZo.OBD2.BTLEConnection.Instance;
        bool a = System.Threading.Tasks.Task.Run(async () => await conn.LoadAvailableAdaptersIfNeeded()).GetAwaiter().GetResult();
        await System.Threading.Tasks.Task.Delay(25);
        if (a == false)
        {
          return ("Adapter Load Exception : error loading adapter", "");
        }
        if (device_guid == "null")
        {
          return ("Adapter Load Exception : device_id is null", "");
        }
        else
        {
          var (device_id2, device_sn_raw) = await System.Threading.Tasks.Task.Run(() => CaltaZo.OBD2.BTLEConnection.SendCommandAndGetResponse("AT@2"));
          try
          {
            if (System.Threading.Tasks.Task.Run(async () => await conn.ConnectToDevice(device_id2)).GetAwaiter().GetResult() == false)
            {
              System.Diagnostics.Debug.WriteLine("GetSeedAndDeviceName: ConnectToDevice failed. device not exist?");
              return (null, null);
            }
          }
          catch(Exception ex)
          {
            System.Diagnostics.Debug.WriteLine("GetSeedAndDeviceName exception 1 " + ex.ToString());
            return (null, null);
          }

          string adaptername = "";
          try
          {
            string response = await conn.SendCommand("ATI", false);
            string stringa = await CaltaZo.OBD2.BTLEConnection.SendCommandAndGetStringResult("AT@1");
            if (!stringa.Contains("NULL"))
            {
              adaptername = "" +  "#ok##ok#" +  stringa;
            }
            else
            {
              if (!response.Contains("FAIL"))
              {
                string[] separator = new string[]{"NO DATA"};
                string[] array = response.Split(separator, StringSplitOptions.None);
                string empty = string.Empty;
                string[] separator2 = new string[]{"ELM"};
                string[] array2 = array[0].Split(separator2, StringSplitOptions.None);
                string[] array3 = array2;
                empty = "#ok##ok#" + ((array3.Length > 1) ? array3[1] : array3[0]);
                adaptername = empty;
              }
              else
              {
                adaptername = "ERROR IN GETTING ADAPTER NAME";
                await conn.ClosePort();
                return ("ERROR IN GETTING ADAPTER NAME", adaptername);
              }
            }
          }
          catch
          {
            adaptername = "ERROR IN GETTING ADAPTER NAME";
          }
            
          await System.Threading.Tasks.Task.Run(() => conn.ClosePort());
          string authSeed;
          try
          {
            authSeed = await System.Threading.Tasks.Task.Run(() => CaltaZo.SettingsManager.GetAuthSeed(device_id2));

            if (authSeed == null)
            {
              authSeed = "null";
            }
          }
          catch
          {
            authSeed = "null";
          }

          if (device_sn_raw == "NULL" || device_sn_raw == "" || device_sn_raw == "GARBAGE")
          {
            System.Diagnostics.Debug.WriteLine("Plugin.BLE: second attempt - device_sn is not received");
            return ("null", adaptername);
          }
          return ((right: device_sn_raw, left: authSeed).right, adaptername);
        }
      });
      System.Diagnostics.Debug.WriteLine("GetSeedAndDeviceName: " + seed + " - " + devicename);
      return (seed, devicename);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static async System.Threading.Tasks.Task<OnlineResult> CheckKeyIntegrity(string sn, string seed, string key)
    {
      System.Diagnostics.Debug.WriteLine("CheckKeyIntegrity: sn = " + sn);
      System.Collections.Generic.Dictionary<string, string> body = new System.Collections.Generic.Dictionary<string, string>
      {
        ["device_serial_number"] = sn,
        ["device_seed"] = seed
      };
      string text = await MakeBackendRequest("/api/get_seed_tier", body);
      System.Diagnostics.Debug.WriteLine("CheckKeyIntegrity:request for person" + text);
      if (text == null)
      {
        return OnlineResult.ConnectionFail;
      }
      if (text.Contains("{\"status\":\"error\""))
      {
        return OnlineResult.ConnectionFail;
      }
      if (text == "0")
      {
        return OnlineResult.NotValid;
      }
      return OnlineResult.Valid;
    }
  }
}
