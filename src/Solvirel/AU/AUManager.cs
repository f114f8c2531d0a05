using UniRx;

namespace Solvirel.AU
{
	/// <summary>
	/// One shared instance gates interstitial ads by first-run delay, toggling and minimum spacing.
	/// </summary>
	public class AUManager
	{
		private static AUManager _Manager;
		
		private bool IsInitialized;
		
		private long _FirstTimeRunApp;
		
		private bool _EnableAds;

		private long LastTimeShowAds;

		//Flag check show ads
		private bool ToggleFlag=true;

		//The amount of time in seconds . After this time app can show ads
		private int DelayEnableSeconds = 60;

		public static AUManager Manager
		{
			get
			{
				if (_Manager == null)
				{
					_Manager = new AUManager();
				}
				return _Manager;
			}
		}
		
		private AUManager()
		{
		}
		
		public long FirstTimeRunApp
		{
			get
			{
				if (_FirstTimeRunApp == 0)
				{
					// The value is kept as a string in PlayerPrefs because PlayerPrefs has no long
					// type. Zero means it has not been loaded yet.
					_FirstTimeRunApp = long.Parse(UnityEngine.PlayerPrefs.GetString("FirstTimeRunApp", "0"));
				}
				return _FirstTimeRunApp;
			}
			private set
			{
				if (_FirstTimeRunApp != value)
				{
					_FirstTimeRunApp = value;
					UnityEngine.PlayerPrefs.SetString("FirstTimeRunApp", "" + value);
				}
				
			}
		}
		
		//Only able to show ad after 1 minute
		private bool EnableAds
		{
			get
			{
				// Once this is true it stays true for the session. With a first run at T, ads are
				// allowed after T + 60000 ms.
				if (!_EnableAds && FirstTimeRunApp!=0 && (Utility.NowMilliseconds - FirstTimeRunApp) > (DelayEnableSeconds * 1000))
				{
					_EnableAds = true;
				}
				return _EnableAds;
			}
		}
		
		public void Initialize()
		{
			if (!IsInitialized)
			{
				OnInitialize();
				IsInitialized = true;
				// The time is recorded only when none is stored, so the delay counts from the
				// first launch ever.
				if (FirstTimeRunApp == 0)
				{
					FirstTimeRunApp = Utility.NowMilliseconds;
				}
			}
		}
		
		private void OnInitialize()
		{
			SA_Singleton<UM_AdManager>.instance.Init();
		}
		
		//Show ad if allowed. Check logic in EnableAds
		public void Show()
		{
			if (EnableAds)
			{
				SA_Singleton<UM_AdManager>.instance.StartInterstitialAd();
				// This is updated only when an ad was allowed. It starts at zero, so the first
				// ShowMinTime call passes.
				LastTimeShowAds = Utility.NowMilliseconds;
			}
		}

		//Delay show ad seconds.
		public void ShowDelay(double seconds)
		{
			UniRx.Observable.Timer(System.TimeSpan.FromSeconds(seconds)).Subscribe(time => {
				Show();
			});
		}

		//Toggle every action. Eg: Call this method ten times, adt will show only 5 times(10/2)
		public void ShowToggle()
		{
			if(ToggleFlag) Show();
			// The flag flips on every call, whether or not an ad was shown.
			ToggleFlag=!ToggleFlag;
		}

		//Show ad if the last time Ad showed is greater than a specified time.
		public void ShowMinTime(double seconds)
		{
			var now = Utility.NowMilliseconds;
			if (now - LastTimeShowAds >= seconds * 1000)
			{
				Show();
			}
		}

		public void ShowClickedButtons()
		{
			ShowMinTime(60);
		}

	}
}
