using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.SocialPlatforms;
using Facebook.Unity;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;


public partial class SaveLoad : MonoBehaviour 
{

	public bool fpsIs60;

	public static SaveLoad saveload;

	public UIUpdates uiUpdates;
	public OpenZoo openZoo;
	public Visitors visitors;
	public Boosts boosts;
	public Trader trader;
	public Achievements achievements;
	public GameTime gameTime;
	public static bool yesSaveFile;

	//ANIMALS
	public ItemManager[] anim;
	public ItemManager dungBeetle;
	public ItemManager spider;
	public ItemManager frog;
	public ItemManager meerkat;
	public ItemManager snake;
	public ItemManager beaver;
	public ItemManager flamingo;
	public ItemManager turtle;
	public ItemManager monkey;
	public ItemManager badger;
	public ItemManager otter;
	public ItemManager toucan;
	public ItemManager crocodile;
	public ItemManager kiwi;
	public ItemManager mountainGoat;
	public ItemManager echidna;
	public ItemManager dolphin;
	public ItemManager bear;
	public ItemManager platypus;
	public ItemManager shark;
	public ItemManager wombat;
	public ItemManager zebra;
	public ItemManager koala;
	public ItemManager kangaroo;
	public ItemManager hippo;
	public ItemManager giraffe;
	public ItemManager jaguar;
	public ItemManager rhino;
	public ItemManager tiger;
	public ItemManager whale;
	public ItemManager elephant;
	public ItemManager gorilla;
	public ItemManager lion;
	public ItemManager orca;
	public ItemManager panda;
	public ItemManager animal35;
	public ItemManager animal36;
	public ItemManager animal37;
	public ItemManager animal38;
	public ItemManager animal39;

	public GameObject[] animal;


	//IMPROVEMENTS
	public GameObject standardImprovementPanel;
	public GameObject permImprovementPanel;

	public Build bathroom;
	public Build drinks;
	public Build burger;
	public Build bugExhibit;
	public Build safari;
	public Build improvement4;
	public Build reptileExhibit;
	public Build improvement6;
	public Build improvement7;
	public Build birdExhibit;
	public Build improvement9;
	public Build improvement10;
	public Build reptileExhibit2;
	public Build improvement12;
	public Build improvement13;
	public Build aquarium;
	public Build improvement15;
	public Build improvement16;
	public Build exhibit6;
	public Build improvement18;
	public Build exhibit7;
	public Build improvement20;
	public Build exhibit8;

	public GameObject drinksO;
	public GameObject burgerO;
	public GameObject bugExhibitO;
	public GameObject safariO;
	public GameObject improvement4O;
	public GameObject reptileExhibitO;
	public GameObject improvement6O;
	public GameObject improvement7O;
	public GameObject birdExhibitO;
	public GameObject improvement9O;
	public GameObject improvement10O;
	public GameObject reptileExhibit2O;
	public GameObject improvement12O;
	public GameObject improvement13O;
	public GameObject aquariumO;
	public GameObject improvement15O;
	public GameObject improvement16O;
	public GameObject exhibit6O;
	public GameObject improvement18O;
	public GameObject exhibit7O;
	public GameObject improvement20O;
	public GameObject exhibit8O;

	//permanent exhibit boosts
	public Build birthRatePermBoost;
	public Build deathRatePermBoost;
	public Build matingRatePermBoost;
	public Build sellPricePermBoost;
	public Build tradePermBoost;
	public Build idleTimeBoost;
	public Build animalUpgradePriceBoost;
	public Build improvementPriceBoost;

	public AudioUnit audioUnit;

	//WELCOME PANEL SAVING
	public Stats stats;
	public GameObject welcomeScreenPanel;

	//animal panels to be saved
	public GameObject[] panel;
	public GameObject idlePanel;
	public GameObject idlePanelBackground;
	public GameObject mult1ximage;
	public GameObject mult10ximage;
	public GameObject mult100ximage;
	public GameObject mult1000ximage;

	public Toggle musicMuteButton;
	public Toggle soundMuteButton;

	public GameObject batterySaverToggle;
	public bool batterySaver;
	public Money money;
	public Help help;
	public GameObject dailyGiftIcon;
	public GameObject adGiftIcon;
	public GameObject giftIcon;

	//SCROLLING SAVE MEASURE
	public GameObject dummyPanel;
	public GameObject spiderPanel;
	public RectTransform animalScrollRect;
	public int rowsActive;
	public int animalScrollRectHeight;
	public float animalScrollRectY;
	public UnityEngine.UI.ScrollRect animalScrollRect1;
	public int i;

	public bool cthulhuLoadFromLoadScript;

	public bool idleLoadFromLoadScript;

	public Toggle disableCommentsToggle;
	public InputField inputField;
	public string inputFieldString;

	public UnityEngine.UI.Text signInButtonText;
	public UnityEngine.UI.Text authStatus;

	public bool googlePlayNoAutoSignIn;
	public Toggle googlePlaySignInToggle;
	public bool googlePlayServicesInitiated;

	public string saveLocation;

	public DateTime lastBackUpSaveTime;
	public bool backupSaveExists;
	public UnityEngine.UI.Text backupSaveDateDisplay;
	public GameObject restoreSavePanel;
	public GameObject restoreSaveConfirmPanel;
	public UnityEngine.UI.Button backupSaveButton;

	public GoogleAnalyticsV4 googleAnalytics;

	public static bool bottomPanelLargeActive; 
	
	// Use this for initialization
	void Awake () 
	{ 
    	// This must run before the File.Exists check. On platforms other than Android, iPhone and
    	// OSX it leaves saveLocation as it was, and File.Exists on a null or missing path returns
    	// false, which leads to Reset.
    	SaveFileLocationPicker();

		if (System.IO.File.Exists (saveLocation)) 
		{
            UnityEngine.Debug.Log("Loading Save");
			Load ();
		} 

		else
		{
			Reset ();
		}
		
		// This is read only after Load or Reset, so whatever value they leave here decides whether
		// sign-in starts.
		if(!googlePlayNoAutoSignIn)
		{
			googlePlaySignInToggle.isOn = true;
			googlePlayNoAutoSignIn = false;
			// Select the Play Games platform as our social platform implementation
			GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder().Build();
			GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
			GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
			GooglePlayGames.PlayGamesPlatform.Activate();
			// Passing true makes the attempt silent, with no consent dialog. Failure only reaches
			// SignInCallback.
			GooglePlayGames.PlayGamesPlatform.Instance.Authenticate(SignInCallback, true);
			googlePlayServicesInitiated = true;
		}

		else
		{
			googlePlaySignInToggle.isOn = false;
			googlePlayNoAutoSignIn = true;
		}

		googleAnalytics.StartSession();
		googleAnalytics.DispatchHits();
		googleAnalytics.LogScreen("Main Screen");
		
		if (!FB.IsInitialized) 
		{
        	// FB.Init finishes asynchronously. ActivateApp is sent from InitCallback, only once
        	// initialisation has succeeded.
        	FB.Init(this.InitCallback, this.OnHideUnity);
		} 

		else 
		{
            // Already initialized, signal an app activation App Event
            FB.ActivateApp();
        }

		StartCoroutine (AutoSave ());
	}

	private void InitCallback()
	{
        if (FB.IsInitialized) 
		{
            // Signal an app activation App Event
            FB.ActivateApp();
        } 

		else 
		{
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

	private void OnHideUnity(bool isGameShown)
	{
        if (!isGameShown) 
		{
            // Pause the game - we will need to hide
            Time.timeScale = 0;

        } 

		else 
		{
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }

	//LOADS THE BACKUP SAVE FROM THE PERSISTENT DATA PATH
	public void LoadFromPersistantDataPath()
	{
		// This uses persistentDataPath on every platform, while LoadBackupSave uses a fixed path
		// on Android.
		saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
		
		Load();
	}

	public void RedditLink()
	{
		Application.OpenURL("https://www.reddit.com/r/ClickieZoo/");
	}

	//LOADS BACKUP SAVE DATE
	public void LoadBackupSaveDateDisplay()
	{
		// The two checks cover both states, so the button and text always match backupSaveExists.
		if(backupSaveExists)
		{
			// Shows the time of the last backup, whether it came from the first-time branch or the
			// hourly branch of AutoSave.
			backupSaveDateDisplay.text = "Backup Save Date: " + lastBackUpSaveTime;
			//this should only work if there is a backup save
			backupSaveButton.interactable = true;
		}
		if(!backupSaveExists)
		{
			backupSaveButton.interactable = false;
			backupSaveDateDisplay.text = "No Backup Save File";
		}
	}

	//ERASES CURRENT SAVE AND LOADS THE BACKUP SAVE
	public void LoadBackupSave()
	{
		Debug.Log ("Backup Save Loading");
		// Load reads the backup from this path and then points saveLocation back at the main save.
		// On other platforms it is left unchanged, so Load reads from its current value.
		if(Application.platform == RuntimePlatform.Android)
		{
			saveLocation = "/data/data/com.Wellenor.Zoo/files/playerInfoBackup.dat";
		}
		if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
		{
			saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
		}

		Load ();

		//SWITCHES AROUND WHICH PANEL IS ACTIVE
		restoreSavePanel.SetActive(false);
		restoreSaveConfirmPanel.SetActive (true);
		
		Debug.Log ("Backup Save Loaded");
	}

	public void SaveFileLocationPicker()
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			saveLocation = "/data/data/com.Wellenor.Zoo/files/playerInfo.dat";
		}
		if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
		{
			saveLocation = Application.persistentDataPath + "/playerInfo.dat";
		}
	}
	 
	public void InitiateGooglePlayServices()
	{
		if(!googlePlayServicesInitiated)
		{
			googlePlaySignInToggle.isOn = true;
			googlePlayNoAutoSignIn = false;
			// Select the Play Games platform as our social platform implementation
			GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder().Build();
			GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
			GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
			GooglePlayGames.PlayGamesPlatform.Activate();
			GooglePlayGames.PlayGamesPlatform.Instance.Authenticate(SignInCallback, true);
			googlePlayServicesInitiated = true;
		}
	}

	public void GooglePlayAutoSignInBool()
	{
		if(!googlePlayNoAutoSignIn)
		{
			googlePlayNoAutoSignIn = true;
		}
		
		else
		{
			googlePlayNoAutoSignIn = false;
		}
	}

	public void SignInCallback(bool success)  
	{
		if(success)
		{
			UnityEngine.Debug.Log("Signed in!");
			// Change sign-in button text
			signInButtonText.text = "Sign out";

			// Show the user's name
			authStatus.text = "Signed in as: " + Social.localUser.userName;
		} 

		else 
		{
			UnityEngine.Debug.Log("Sign-in failed...");
			// Show failure message
			signInButtonText.text = "Sign in";
			authStatus.text = "Sign-in failed";

		}
	}
	public void SignIn()
	{
		// This toggles the session. The same button signs in when no user is authenticated and
		// signs out when one is.
		if (!PlayGamesPlatform.Instance.localUser.authenticated) 
		{
			// Sign in with Play Game Services, showing the consent dialog
			// by setting the second parameter to isSilent=false.
			PlayGamesPlatform.Instance.Authenticate(SignInCallback, false);
		} 

		else 
		{
			// Sign out of play games
			PlayGamesPlatform.Instance.SignOut();

			// Reset UI
			signInButtonText.text = "Sign In";
			authStatus.text = "";
		}
	}

	public void ReadSavedGame (string filename, Action<SavedGameRequestStatus, ISavedGameMetadata> callback) 
	{
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
		// When cloud copies conflict, the one with the longest recorded play time is kept.
		savedGameClient.OpenWithAutomaticConflictResolution(filename, DataSource.ReadCacheOrNetwork,
		                                                    ConflictResolutionStrategy.UseLongestPlaytime, callback);
	}

	/// <summary>
	/// Writes a saved game to the cloud.
	/// </summary>
	/// <param name="game">Saved game to write.</param>
	/// <param name="savedData">Binary data to write in the file.</param>
	/// <param name="callback">Callback method to receive success/failure notifications.</param>
	public void WriteSavedGame(ISavedGameMetadata game, byte[] savedData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback) 
	{
		var update = new SavedGameMetadataUpdate.Builder()
			.WithUpdatedPlayedTime(TimeSpan.FromMinutes(game.TotalTimePlayed.TotalMinutes + 1))
			.WithUpdatedDescription("Saved at: " + DateTime.Now).Build();

		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
		savedGameClient.CommitUpdate(game, update, savedData, callback);
	}

	/// <summary>
	/// Loads saved game data from the specified saved game.
	/// </summary>
	/// <param name="game">Saved game to load.</param>
	public void LoadGameData(ISavedGameMetadata game) 
	{
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
		savedGameClient.ReadBinaryData(game, OnSavedGameDataRead);
	}
	public void OnSavedGameDataRead(SavedGameRequestStatus status, byte[] data) 
	{
		if(status == SavedGameRequestStatus.Success)
		{
			
		}
	}

	
	//BATTERY SAVING TOGGLE
	public void ChangeFrameRate()
	{
		// batterySaver and the toggle object stay in step. The object is active only while the
		// frame rate is capped at 30.
		if(!batterySaver)
		{
			UnityEngine.Application.targetFrameRate = 30;
			batterySaverToggle.SetActive(true);
			batterySaver = true;
		}

		else
		{
			UnityEngine.Application.targetFrameRate = 60;
			batterySaverToggle.SetActive(false);
			batterySaver = false;
		}
	}

	//SAVES THE GAME EVERY 30 SECONDS
	public IEnumerator AutoSave()
	{
		while(true)
		{
			// WaitForSeconds counts scaled time, so while OnHideUnity holds Time.timeScale at 0 no
			// autosave happens. The first save also comes 30 seconds after Awake, and quitting
			// before then relies on OnApplicationQuit.
			yield return new WaitForSeconds(30);

			//I ADD THIS BECAUSE THE 1.0.3 UPDATE WAS OVERWRITING MY NEW PLAYERINFOBACKUP.DAT INFORMATION WHEN I RESTARTED MY UNITY PROJECT WHICH WASN'T NECESSARY ON SaveLoad.Awake
			if(backupSaveExists == false)
			{
				if(Application.platform == RuntimePlatform.Android)
				{
                    UnityEngine.Debug.Log("backupSaveExists being changed to true for the first time");
					saveLocation = "/data/data/com.Wellenor.Zoo/files/playerInfoBackup.dat";
				}
				else
				{
					saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
				}
				
				// The hourly check below measures from this time.
				lastBackUpSaveTime = DateTime.Now;
				backupSaveExists = true;				
			}
			
			
			// A backup needs all three: more than 60 minutes since the last one, more than 3
			// animals unlocked, and over 200 cash. For example, a backup taken at 14:00 is next
			// due on the first 30-second tick after 15:00.
			if(DateTime.Now > lastBackUpSaveTime.AddMinutes(60) && stats.animalsUnlockedOnce > 3 && Money.cash > 200f)
			{
				if(Application.platform == RuntimePlatform.Android)
				{
                    UnityEngine.Debug.Log("About to save backup");
					saveLocation = "/data/data/com.Wellenor.Zoo/files/playerInfoBackup.dat";
				}
				else
				{
					saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
				}
				
				lastBackUpSaveTime = DateTime.Now;
			}

			// Save writes to whatever path saveLocation holds at this point, which is the backup
			// path on any tick where one of the branches above ran.
			Save ();
		}
	}

	//SAVES THE GAME BEFORE APPLICATION QUITS
	public void OnApplicationQuit()
	{	 
		// Save and Load both end by pointing saveLocation back at the main save, so this writes
		// the main save even after a backup or a restore.
		Save();
	}

	public void UnityAnalytics()
	{
		string eventKey = "SaveData";
		
		var parameters = new Dictionary<string,object>();
		parameters.Add("Species Owned", Stats.speciesOwned);
		parameters.Add("Achievements", Achievements.achievementCount);
		parameters.Add("Open Zoo", OpenZoo.zooIsOpen);
		parameters.Add("Trader", Trader.tradePostOpen);
		parameters.Add("Zoo Value", Stats.totalZooValue);
		parameters.Add("Zoos Sold", Stats.zoosSold);
		// This field is read from the stats instance, while the other values come from static
		// members.
		parameters.Add("Cthulhu Started", stats.cthulhuActive);
		parameters.Add("Free Gifts", Events.freeGiftCount);
		parameters.Add("Boosts Used", Stats.boostCount);
		UnityEngine.Analytics.Analytics.CustomEvent(eventKey, parameters);
	}
}
