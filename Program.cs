// Does Unity's part: over two scene loads, creates the script, sets UnityId, calls Start and asks for an ad.
using System.Reflection;

class Program
{
    public static void Main(string[] args)
    {
        for (int scene = 0; scene < 2; scene++)
        {
            AdCalls ads = new AdCalls();
            ads.UnityId = args.Length > 0 ? args[0] : "";
            typeof(AdCalls).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
            AdCalls.instance.UnityInterstitial();
        }
    }
}
