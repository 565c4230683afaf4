using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.InApp
{
  public partial class RuDetector
  {
    public static bool? PrecachedIsRuIP = null;

    private static string db_ip_response = null;

    public async ValueTask<bool> IsUserFromRussia(ICustomInAppManager customInAppManager)
    {
      try
      {
        if(PrecachedIsRuIP.HasValue)
        {
          System.Diagnostics.Debug.WriteLine("IsUserFromRussia. precached value = " + PrecachedIsRuIP);
          // The cache is filled only on the IP-and-currency path, so a phone match or an exception
          // repeats the checks on the next call.
          return PrecachedIsRuIP.Value;
        }
        else
        {
          // разбор список продуктов доступных в in-app аккаунте GooglePlay (т.е.
          bool isCurrencyRub = false;
          SemaphoreSlim semaphore = new SemaphoreSlim(0);
          // The handler is attached before waiting, and a release that comes early is still
          // counted by the semaphore. It releases even if parsing throws.
          customInAppManager.ProductsReceivedOnce += (products, DebugString) =>
          {
            try
            {
              DebugString = "";
              foreach (var item in products)
              {
                DebugString += item.CurrencyCode + ",";
                if (item.CurrencyCode == "RUB")
                  isCurrencyRub = true;
              }
              DebugString = DebugString.Trim(',');
              System.Diagnostics.Debug.WriteLine("products received. DebugString = {" + DebugString + "}");
            }
            catch (Exception ex)
            {
              System.Diagnostics.Debug.WriteLine("products received. Exception = {" + ex.ToString() + "}");
            }
            semaphore.Release();
          };

          // разбор текущего телефонного номера
          try
          {
            var phoneNumber =  System.Threading.Tasks.Task.Run(() => GetCurrentMobileOperatorCountry()).GetAwaiter().GetResult();
            System.Diagnostics.Debug.WriteLine("RuDetector. GetCurrentMobileOperatorCountry = " + phoneNumber);
            // Calling code 7 returns true at once and is not cached; other codes fall through to
            // the network checks.
            if (phoneNumber == 7)
            {
              bool isPhoneNumberFromRussia = phoneNumber == 7;
              return isPhoneNumberFromRussia;
            }
          }
          catch(Exception ex)
          {
            System.Diagnostics.Debug.WriteLine("RuDetector. GetCurrentMobileOperatorCountry ex = " + ex.ToString());
          }

          //task, чтобы не ждать вечно, в реальности получение токена не бывает дольше полу-секунды обычно. 1500
          var task_wait_forproducts = System.Threading.Tasks.Task.Run(() => semaphore.Wait(1500));
          // This waits with no timeout until db_ip_response is set, so WhenAll waits as long as
          // that takes.
          var task_wait_ipadress = System.Threading.Tasks.Task.Run(() => IsCurrentIpFromRussia().GetAwaiter().GetResult());
          await System.Threading.Tasks.Task.WhenAll(task_wait_ipadress, task_wait_forproducts);
          bool isIpRussian = task_wait_ipadress.Result;
          bool isCountryIdToken = task_wait_forproducts.Result;
          System.Diagnostics.Debug.WriteLine("IsUserFromRussia. all checks finished successfuly isIpRussian=" + isIpRussian + " isCurrencyRub=" + isCurrencyRub + " isCountryIdToken=" + isCountryIdToken);
          // Both the IP and RUB currency are required. A 1500 ms timeout leaves isCurrencyRub
          // false, and the semaphore result is only logged.
          PrecachedIsRuIP = isIpRussian && isCurrencyRub;
          return PrecachedIsRuIP.Value;
        }
      }
      catch(Exception ex)
      {
        System.Diagnostics.Debug.WriteLine("IsUserFromRussia. exception=" + ex.ToString());
      }
      return false;
    }

    async System.Threading.Tasks.Task<bool> IsCurrentIpFromRussia()
    {
      while (db_ip_response == null)
      {
        System.Diagnostics.Debug.WriteLine("IsCurrentIpFromRussia waiting");
        await System.Threading.Tasks.Task.Delay(10);
      }
      System.Diagnostics.Debug.WriteLine("IsCurrentIpFromRussia start");
      // This matches raw JSON text. It needs an RU iso_code, registered_country, a country object
      // and continent EU.
      if (db_ip_response.Contains("iso_code\":\"RU\""))
        if (db_ip_response.Contains("registered_country") && db_ip_response.Contains("country\":{\"geoname_id\"") && db_ip_response.Contains("continent_code\":\"EU\""))
          return true;
      return false;
    }
  }
}
