/*
 * Sets up the main screen when the component wakes. It scales mainPanel from the camera's aspect
 * ratio, and on narrow screens it also moves the menu icons. It then restores overlays and
 * settings from PlayerPrefs, where a missing key reads as 0, so a fresh install takes every 0
 * path. Awake runs in a fixed order: layout, the trackfbi flags, music, tutorial visibility, a
 * possible full wipe, a staged initialisation of timer strings, and finally cancelling
 * notifications. reset() wipes the same store and quits, so the next launch runs Awake as a first
 * launch.
 */
using System.Numerics;
using AudienceNetwork;
using Prime31;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : UnityEngine.MonoBehaviour
{
	private void Awake()
	{
		// Branches are tested top to bottom and the first match wins, so an exact value listed
		// first (0.75 here) beats a wider range that also contains it. Equality tests match only
		// when width divided by height gives exactly that float, e.g. 768x1024 gives 0.75.
		if (this.mycamera.aspect == 0.75)
		{
			// Vector3 here is Unity's type, through the alias that avoids a clash with
			// System.Numerics.Vector3.
			this.mainPanel.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		else if (this.mycamera.aspect >= 0.66 && this.mycamera.aspect < 0.778)
		{
			// Inside the 0.66 to 0.778 band only these two resolutions change the scale. Any other
			// size in the band, e.g. 720x1000 (0.72), keeps mainPanel's existing scale.
			if (Screen.width == 320 && Screen.height == 480)
			{
				this.mainPanel.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
			}
			if (Screen.width == 640 && Screen.height == 960)
			{
				this.mainPanel.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
			}
		}
		else if (this.mycamera.aspect == 0.625)
		{
			// 0.625 (e.g. 800x1280) is caught here because the next range stops just short of it.
			this.mainPanel.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
		}
		else if (this.mycamera.aspect >= 0.6 && this.mycamera.aspect < 0.625)
		{
			this.mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
		}
		else if (this.mycamera.aspect >= 0.585 && this.mycamera.aspect < 0.6)
		{
			this.mainPanel.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
		}
		else if (this.mycamera.aspect >= 0.563 && this.mycamera.aspect < 0.585)
		{
			// Same scale as the band just above exact 16:9 further down, so both neighbours of
			// 0.5625 share it.
			this.mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
		}
		else if (this.mycamera.aspect == 0.5625)
		{
			// Exact 16:9, e.g. 1080x1920. Besides the smaller panel scale, this layout moves every
			// menu icon, and each TUT copy gets the same coordinates as its normal counterpart.
			this.mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			this.farmIconIcon.transform.localPosition = new Vector3(78f, 312f, 0f);
			this.magicBallIconIcon.transform.localPosition = new Vector3(70f, 415f, 0f);
			this.customizeIcon.transform.localPosition = new Vector3(70f, 180f, 0f);
			this.territoryIcon.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIcon.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIcon.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.territoryIconTUT.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIconTUT.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIconTUT.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.storeIcon.transform.localPosition = new Vector3(-195f, 172f, 0f);
			this.settingsIcon.transform.localPosition = new Vector3(-70f, 170f, 0f);
		}
		else if (this.mycamera.aspect > 0.5625 && this.mycamera.aspect < 0.563)
		{
			this.mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
		}
		else if (this.mycamera.aspect >= 0.562 && this.mycamera.aspect < 0.5625)
		{
			// Scale matches the 0.6 to 0.625 band.
			this.mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
		}
		else if (this.mycamera.aspect == 0.5)
		{
			// Exact 1:2, e.g. 720x1440, gets the same layout as the 16:9 branch.
			this.mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			this.farmIconIcon.transform.localPosition = new Vector3(78f, 312f, 0f);
			this.magicBallIconIcon.transform.localPosition = new Vector3(70f, 415f, 0f);
			this.customizeIcon.transform.localPosition = new Vector3(70f, 180f, 0f);
			this.territoryIcon.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIcon.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIcon.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.territoryIconTUT.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIconTUT.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIconTUT.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.storeIcon.transform.localPosition = new Vector3(-195f, 172f, 0f);
			this.settingsIcon.transform.localPosition = new Vector3(-70f, 170f, 0f);
		}
		else if (this.mycamera.aspect > 0.4864 && this.mycamera.aspect < 0.487)
		{
			// A narrow band around 0.4865; e.g. 1080x2220 gives about 0.48649 and lands here.
			this.mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			this.farmIconIcon.transform.localPosition = new Vector3(78f, 312f, 0f);
			this.magicBallIconIcon.transform.localPosition = new Vector3(70f, 415f, 0f);
			this.customizeIcon.transform.localPosition = new Vector3(70f, 180f, 0f);
			this.territoryIcon.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIcon.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIcon.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.territoryIconTUT.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIconTUT.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIconTUT.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.storeIcon.transform.localPosition = new Vector3(-195f, 172f, 0f);
			this.settingsIcon.transform.localPosition = new Vector3(-70f, 170f, 0f);
		}
		else
		{
			// Fallback for every aspect not matched above: wider than 0.778, between 0.625 and
			// 0.66, between 0.5 and 0.562, between 0.487 and 0.5, and below 0.4864. It repeats the
			// narrow-screen layout.
			this.mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			this.farmIconIcon.transform.localPosition = new Vector3(78f, 312f, 0f);
			this.magicBallIconIcon.transform.localPosition = new Vector3(70f, 415f, 0f);
			this.customizeIcon.transform.localPosition = new Vector3(70f, 180f, 0f);
			this.territoryIcon.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIcon.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIcon.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.territoryIconTUT.transform.localPosition = new Vector3(195f, 175f, 0f);
			this.reputationIconTUT.transform.localPosition = new Vector3(-65f, 180f, 0f);
			this.operationIconTUT.transform.localPosition = new Vector3(63f, 177f, 0f);
			this.storeIcon.transform.localPosition = new Vector3(-195f, 172f, 0f);
			this.settingsIcon.transform.localPosition = new Vector3(-70f, 170f, 0f);
		}
		// The trackfbi blocks are independent ifs checked in order. When several flags are 1, the
		// last one decides the visible scene, and CommonFbiClicks runs once per set flag; e.g.
		// trackfbi2 and trackfbi4 both at 1 call it with 2, then with 4. Plain trackfbi shows
		// scene 1 without calling it, while the numbered flags show scene 2.
		if (PlayerPrefs.GetInt("runonlyonce") == 1)
		{
			if (PlayerPrefs.GetInt("trackfbi") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(true);
				this.fbiScene2.SetActive(false);
				this.fbiScene3.SetActive(false);
			}
			if (PlayerPrefs.GetInt("trackfbi1") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(false);
				this.fbiScene2.SetActive(true);
				this.fbiScene3.SetActive(false);
				this.CommonFbiClicks(1);
			}
			if (PlayerPrefs.GetInt("trackfbi2") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(false);
				this.fbiScene2.SetActive(true);
				this.fbiScene3.SetActive(false);
				this.CommonFbiClicks(2);
			}
			if (PlayerPrefs.GetInt("trackfbi3") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(false);
				this.fbiScene2.SetActive(true);
				this.fbiScene3.SetActive(false);
				this.CommonFbiClicks(3);
			}
			if (PlayerPrefs.GetInt("trackfbi4") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(false);
				this.fbiScene2.SetActive(true);
				this.fbiScene3.SetActive(false);
				this.CommonFbiClicks(4);
			}
			if (PlayerPrefs.GetInt("trackfbi5") == 1)
			{
				this.fbi.SetActive(true);
				this.fbiScene1.SetActive(false);
				this.fbiScene2.SetActive(true);
				this.fbiScene3.SetActive(false);
				this.CommonFbiClicks(5);
			}
		}
		// Any value other than 0 or 1 leaves mainaud as it is. An absent key reads 0, so music
		// plays by default.
		if (PlayerPrefs.GetInt("music") == 0)
		{
			this.mainaud.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("music") == 1)
		{
			this.mainaud.SetActive(false);
		}
		// bottom is hidden only on the tutorial path; the else branch leaves its state untouched.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			this.tutorial.SetActive(true);
			this.mainMenu.SetActive(true);
			this.weedpacket.SetActive(true);
			this.bottom.SetActive(false);
		}
		else
		{
			this.tutorial.SetActive(false);
			this.mainMenu.SetActive(true);
			this.weedpacket.SetActive(true);
		}
		// This wipe runs after the UI above was already set from the old values. Since every key
		// then reads 0, the timeronlyonce chain below restarts from stage 0 in this same call.
		if (PlayerPrefs.GetInt("tutorialHand") == 1 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			PlayerPrefs.DeleteAll();
		}
		// Staged initialisation: each block moves timeronlyonce to the next stage, and the
		// following if sees the new value. A fresh or wiped store therefore passes from 0 to 3 in
		// one Awake, a store left at 1 or 2 runs only the remaining stages, and 3 or more runs
		// none. Values are stored as strings, and sysStringSpecialfood is reset to "0" in both the
		// first and second stage.
		if (PlayerPrefs.GetInt("timeronlyonce") == 0)
		{
			PlayerPrefs.SetString("sysString", "0");
			PlayerPrefs.SetString("totalhrs", "60");
			PlayerPrefs.SetString("totalcapacity", "100");
			PlayerPrefs.SetString("earnedvalue", "0");
			PlayerPrefs.SetString("sysStringSpecialfood", "0");
			PlayerPrefs.SetInt("timeronlyonce", 1);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 1)
		{
			PlayerPrefs.SetString("sysStringwatchad", "0");
			PlayerPrefs.SetString("sysStringcustomizewatchad", "0");
			PlayerPrefs.SetInt("timeronlyonce", 2);
			PlayerPrefs.SetString("sysStringSpecialfood", "0");
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 2)
		{
			PlayerPrefs.SetString("sysStringautoclickeractivate", "0");
			PlayerPrefs.SetString("sysStringmagicmoneyperclick", "0");
			PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", "0");
			PlayerPrefs.SetInt("timeronlyonce", 3);
		}
		// Runs on every Awake, whichever branches ran above.
		EtceteraAndroid.cancelAllNotifications();
	}

	/// <summary>
	/// Clears every PlayerPrefs key before quitting, so the next launch shows the tutorial and
	/// reruns all timer initialisation stages in Awake.
	/// </summary>
	public void reset()
	{
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}

	public GameObject target;

	/// <summary>
	/// Its aspect (width divided by height) selects the layout branch in Awake.
	/// </summary>
	public Camera mycamera;

	public GameObject Reputation;

	public GameObject Territory;

	public GameObject Operations;

	public GameObject customization;

	public GameObject store;

	public GameObject trophies;

	public GameObject customizeProfileBadgesScroll;

	public GameObject customizeBackgroundsScroll;

	public GameObject customizeProfileBadgesTab;

	public GameObject customizeBackgroundsTab;

	public GameObject inlinewebView;

	public GameObject ClaimGift;

	/// <summary>
	/// Awake activates it only when runonlyonce is 1 and at least one trackfbi flag is 1. fbiScene3
	/// is then always switched off, and exactly one of fbiScene1 and fbiScene2 is left on.
	/// </summary>
	public GameObject fbi;

	public GameObject fbiScene1;

	public GameObject fbiScene2;

	public GameObject fbiScene3;

	public GameObject fbiRedBtn;

	public GameObject fbiGreenBtn;

	/// <summary>
	/// Scaled by Awake according to aspect ratio, except for 0.66 to 0.778 screens other than
	/// 320x480 and 640x960, which keep their current scale.
	/// </summary>
	public GameObject mainPanel;

	public GameObject farm;

	public GameObject storeScrollView;

	public GameObject myobjectposweedbox;

	public GameObject commonPopUp;

	public GameObject MagicBallPopUp;

	public GameObject myobjectpos;

	public GameObject magicballSprite;

	public GameObject magicballiconSprite;

	public GameObject farmIcon;

	public GameObject farmScrollView;

	public GameObject farmunlock;

	public GameObject mainMenu;

	public GameObject weedpacket;

	public GameObject autoclickerPopUp;

	public GameObject clockmovement;

	public GameObject autoclickertime;

	public GameObject farmUnlockpopup;

	public GameObject musicon;

	public GameObject musicoff;

	/// <summary>
	/// Enabled or disabled from the music preference in Awake.
	/// </summary>
	public GameObject mainaud;

	public GameObject myobjectpos1;

	public GameObject fbiGreen;

	public GameObject fbiRed;

	public GameObject fbiclaimReward;

	public GameObject weedpacketscale;

	public GameObject farmNotification;

	/// <summary>
	/// Hidden by Awake while the tutorial is unfinished and never re-enabled there.
	/// </summary>
	public GameObject bottom;

	public GameObject tutorial;

	public GameObject tutorialHand;

	public GameObject tutorial1;

	public GameObject tutorial2;

	public GameObject tutoria3;

	public GameObject QuitApplication;

	public GameObject storePopUp;

	public GameObject autoClickLife;

	public GameObject autoClickLifeOn;

	public GameObject autoClickLifeOff;

	public GameObject storewaitPopUp;

	public GameObject storeWatchAdActive;

	public GameObject storeWatchAdActiveDeactive;

	public GameObject autoclickerPopUpAuto;

	public GameObject watchAdpopup;

	/// <summary>
	/// This field and the icon fields down to settingsIcon are moved only in Awake's narrow-aspect
	/// branches; the other layouts keep their current positions.
	/// </summary>
	public GameObject farmIconIcon;

	public GameObject magicBallIconIcon;

	public GameObject customizeIcon;

	public GameObject territoryIcon;

	public GameObject reputationIcon;

	public GameObject operationIcon;

	/// <summary>
	/// These three TUT icons are placed at the same coordinates as territoryIcon, reputationIcon
	/// and operationIcon respectively.
	/// </summary>
	public GameObject territoryIconTUT;

	public GameObject reputationIconTUT;

	public GameObject operationIconTUT;

	public GameObject storeIcon;

	public GameObject settingsIcon;

	public GameObject moreGamesPopup;

	public GameObject storeScrollViewSetValues;

	public UIPanel storeScrollViewSetValuesUP;

	/// <summary>
	/// A System.Numerics BigInteger, so its value is not limited to the int or long range.
	/// </summary>
	private BigInteger newScore;

	private int tapCount;

	private int gamescore;

	private int timer;

	private int fbiCardvalue;

	private int tapautoclickertimer;

	private int changeBGtimer;

	private int threedays;

	private int sevendays;

	private int twelvedays;

	private int onedays;

	private int adBufferTimer;

	private int magicbuffertime;

	private int magicbuffertimeStore;

	private int tapautoclickertimerAuto;

	public UISprite levelIndicator;

	public UI2DSprite farmindicator;

	public UILabel greenLabel;

	public UILabel redLabel;

	public UILabel wildcardLabel;

	public UILabel gameLevelLabel;

	public UILabel fbiclaimRewardlabel;

	public UILabel gameScoreLabel;

	public UILabel territoryLabel;

	public UILabel weedPerClickLabel;

	public UILabel claimgiftLabel;

	public UILabel farmTotalCapacity;

	public UILabel farmTotalHours;

	public UILabel convertGameScoreLabel;

	public UILabel magicballLabel;

	public UILabel totalterritoryLabel;

	public UILabel watchAdpopupLabel;

	public UILabel storeVideoLabel;

	public GameObject[] BGS;

	public GameObject[] profilebadges;

	public GameObject[] labels;

	public UISprite[] fbicards;

	public UILabel[] reputationLevel;

	public UILabel[] reputationPrice;

	public UILabel[] reputationBenifit;

	public UISprite[] reputationTransperntBox;

	public UISprite[] reputationLock;

	public UILabel[] territoriesLevel;

	public UILabel[] territoriesPrice;

	public UILabel[] territoriesBenifit;

	public UISprite[] territoriesTransperntBox;

	public UILabel[] OperationsLevel;

	public UILabel[] OperationsPrice;

	public UILabel[] OperationsBenifit;

	public UISprite[] OperationsTransperntBox;

	public UILabel[] CustomizePrice;

	public UILabel[] customizeunlocklabel;

	public UILabel[] CustomizePriceBGs;

	public UILabel[] customizeunlocklabelBGs;

	public UISprite[] CustomizeTransperntBox;

	public UISprite[] CustomizeTransperntBoxBGs;

	public UISprite[] rankingTransperntBox;

	public UISprite[] storeTransperntBox;

	private bool autoClickerBool;

	private bool calimGiftOnce;

	public bool magicbufferbool;

	public AudioSource audio;

	public AudioClip weedclick;

	public AudioClip smokeweeed;

	private CountDownTimer cdt;

	private CountDownTimer3 cdt3;

	private CountDownTimer6 cdt6;

	private CountDownTimer8 cdt8;

	private CountDownTimer10 cdt10;

	private InterstitialAd interstitialAd;

	private BigInteger scaledScore;

	private BigInteger offer;

	private string zoneId;

	public string savedImagePath = string.Empty;
}
