/*
 * Holds all on-screen text as public static strings with English defaults, and replaces them at
 * startup with entries from a per-language JSON resource. Awake keeps one persistent instance and
 * picks a language suffix, either from a stored preference or from the device language. It saves
 * that suffix and then calls RefreshJSON. RefreshJSON loads the matching TextAsset and parses it
 * with MiniJSON. It copies entries of its "xml" array, by fixed position, into the string fields,
 * then rebuilds ten scene word lists from positions 97 to 507 of that array. Other code reads the
 * static fields directly, so they always hold whatever the last RefreshJSON call left in them.
 */
using System.Collections.Generic;
using UnityEngine;
using Facebook.MiniJSON;

/// <summary>
/// A MonoBehaviour used as a singleton that survives scene loads. The text itself lives in static
/// fields, so callers can read it without going through Instance, and the values do not depend on
/// which object is alive.
/// </summary>
public class LanguageManager : MonoBehaviour {
    /// <summary>
    /// Set by the first instance to run Awake; later instances see it as set and destroy
    /// themselves. Unity's overloaded boolean test on objects treats a destroyed instance as false,
    /// so a new copy could take over if this one were destroyed.
    /// </summary>
    public static LanguageManager Instance;
    /// <summary>
    /// Each string field starts with English text, which stays in effect until RefreshJSON
    /// overwrites it. Anything read before the first Awake sees these defaults. If loading throws
    /// partway through, fields assigned before the failing position hold the new language and later
    /// ones keep their old value.
    /// </summary>
    public static string hiddenObject = "HIDDEN OBJECTS";
    public static string startButton = "START";
    public static string freeSimilarGames = "Free similar games";
    /// <summary>
    /// The threshold here exists only as words in the text; nothing in this class checks star
    /// counts, and the translated entry at position 3 replaces the whole sentence.
    /// </summary>
    public static string unlockNextWorld = "You need 35 stars to unlock the next world";
    public static string playBtn = "PLAY";
    public static string pointsToNextStar = "Points to next star: ";
    public static string unlockNextLevel = "You need 3 stars to unlock this level";
    /// <summary>
    /// Language display names, shown in upper case by default; RefreshJSON fills them from
    /// positions 7 onward and from the block 42 to 54, not from one contiguous range.
    /// </summary>
    public static string lngEnglish = "ENGLISH";
    public static string lngFrench = "FRENCH";
    public static string lngGerman = "GERMAN";
    public static string lngRussian = "RUSSIAN";
    public static string lngItalian = "ITALIAN";
    public static string lngSpanish = "SPANISH";
    public static string lngPortuguese = "PORTUGUESE";
    public static string lngTurkish = "TURKISH";
    public static string lngPolish = "POLISH";
    public static string lngSerbian = "SERBIAN";
    public static string lngDanish = "DANISH";
    public static string lngDutch = "DUTCH";
    public static string lngFinnish = "FINNISH";
    public static string lngGreek = "GREEK";
    public static string lngNorwegian = "NORWEGIAN";
    public static string lngSwedish = "SWEDISH";
    public static string lngIndonesian = "INDONESIAN";
    public static string lngJapanese = "JAPANESE";
    public static string lngKorean = "KOREAN";
    public static string lngMalay = "MALAY";
    public static string lngThai = "THAI";
    public static string lngVietnamese = "VIETNAMESE";
    public static string lngChinese = "CHINESE";
    public static string selectYourLanguage = "SELECT YOUR LANGUAGE";
    public static string settings = "SETTINGS";
    public static string languageBtn = "LANGUAGE";
    public static string quitGame = "Do you want to leave this game?";
    public static string quitYes = "YES";
    public static string quitNo = "NO";
    public static string locked = "Locked";
    public static string youWonAllStars = "You won all stars";
    public static string pauseBtn = "PAUSE";
    public static string hintBtn = "HINT";
    public static string notEnoughCoins = "You don't have enough coins.";
    public static string watchVideoBtn = "Watch Video";
    public static string pauseMenuTitle = "PAUSE";
    public static string resumeBtn = "RESUME";
    public static string quitBtn = "QUIT";
    public static string continueBtn = "CONTINUE";
    public static string ready = "READY";
    public static string go = "GO";
    public static string highScore = "HIGH SCORE";
    /// <summary>
    /// The default ends with a newline escape. The translated entry at position 37 replaces it
    /// wholesale, so whether the line break survives depends on that JSON string.
    /// </summary>
    public static string pointsWon = "Points Won:\n";
    public static string coinsReward = "Coins Reward";
    public static string pts = "10.000 PTS";
    public static string videoTitle = "Watch the video to get more coins";
    public static string VideoNotAvailable = "Video Not Available";
    public static string rateThisApp = "Please take a moment of your time to review this game.";
    public static string rateBtn = "RATE";
    public static string remindLater = "LATER";
    public static string thanksForRating = "Thank you for rating.";
    public static string settingsFacebookLogIn = "LOG IN";
    public static string settingsFacebookLogOut = "LOG OUT";
    public static string LoginwithFacebook = "Log in with Facebook";
    public static string wiFiNetworkText = "Please turn on your internet connection in order to allow application to download new levels. Thank you!";
    public static string wifiNetworkBtn = "TURN ON THE NETWORK";
    public static string loading = "Loading";
    public static string downloading = "Downloading";
    public static string regularText1 = "Find all hidden objects!";
    public static string regularText2 = "1 hint = 50 coins";
    public static string timeAttackText1 = "Find as many hidden objects as you can in 30s!";
    public static string turnOnNetText1 = "Internet is needed to download new levels.";
    public static string turnOnNetText2 = "Please turn on WiFi or mobile data transfer.";
    public static string errorText1 = "There was an error while downloading new levels.";
    public static string errorText2 = "Please try again later.";
    public static string share = "Share";
    public static string like = "Like";
    public static string successLogInText = "You have successfully logged in to Facebook. For extra 100 coins share and like this game. Thank you!";
    public static string skipText = "Skip";
    public static string tapToContinueText = "Tap to continue";
    public static string tutorialSentenceHint = "Bravo! If you ever have trouble finding a certain object you could use the hint to help you out.";
    public static string tutorialSentenceZoomIn = "Great! If the objects are too small for you, you could zoom in the picture.";
    public static string tutorialSentencePan = "When the picture is zoomed in, you could move it by moving your finger and it can help you find the object easily.";
    public static string tutorialSentenceZoomOut = "At any moment you could return the picture to its original size, by zooming it out.";
    public static string tutorialSentenceDefault = "Well done! You mastered everything! Now it's your turn to find the rest of the hidden objects. Good luck!";
    /// <summary>
    /// Singular forms are separate fields rather than a number formatted into one template, so the
    /// caller picks the wording. They come from positions 83 and 84, right after the tutorial
    /// sentences.
    /// </summary>
    public static string unlockNextWorldSingular = "You need 1 star to unlock the next world";
    public static string unlockNextLevelSingular = "You need 1 star to unlock this level";
    /// <summary>
    /// Paired with the plural field below; each form is loaded from its own position, 85 and 86, so
    /// a translation can word the two cases differently.
    /// </summary>
    public static string characterMenuShow1_2Singular = "Hi! You need 1 more star to unlock the new world! Keep playing!";
    public static string characterMenuShow1_2Plural = "Hello! You need 2 more stars to unlock the new world! You're very close!";
    public static string characterMenuShow3 = "Hi! You collected 35 stars and unlocked the new world! Congratulations!";
    public static string characterMenuMoreSimilarGames = "Are you ready for our new games?";
    public static string MORESIMILARGAMES = "MORE SIMILAR GAMES";
    /// <summary>
    /// Gets its text only when RefreshJSON reads position 90.
    /// </summary>
    public static string playNow = "";


    /// <summary>
    /// The four cross-promotion strings are filled from positions 91 to 94 when RefreshJSON runs.
    /// </summary>
    public static string CrossPromoGameOne = "";
    public static string CrossPromoGameTwo = "";
    public static string CrossPromoGameThree = "";
    public static string CrossPromoGameFour = "";

    /// <summary>
    /// Overwritten from position 95 of the loaded array.
    /// </summary>
    public static string GameName = "FASHION STORE";

    /// <summary>
    /// Per-scene word lists, rebuilt in place by RefreshJSON. It clears and refills these same List
    /// objects instead of assigning new ones, so code that keeps a reference to one of them sees
    /// the new language after a refresh.
    /// </summary>
    public static List<string> Scene1Words = new List<string>();
    public static List<string> Scene2Words = new List<string>();
    public static List<string> Scene3Words = new List<string>();
    public static List<string> Scene4Words = new List<string>();
    public static List<string> Scene5Words = new List<string>();
    public static List<string> Scene6Words = new List<string>();
    public static List<string> Scene7Words = new List<string>();
    public static List<string> Scene8Words = new List<string>();
    public static List<string> Scene9Words = new List<string>();
    public static List<string> Scene10Words = new List<string>();

    /// <summary>
    /// Overwritten from position 96, the last single string before the scene word blocks begin at
    /// 97.
    /// </summary>
    public static string TutorialSentance = "Hi! I am  and Carolina I will show you how to play this game. First, you should find the objects from the menu below and click on one of them.";

    /// <summary>
    /// Resource suffix such as "_en" or "_de". It is appended to the resource path in RefreshJSON
    /// and persisted under the PlayerPrefs key of the same name. Being static, it can be changed
    /// and RefreshJSON called again without going through an instance.
    /// </summary>
    public static string choosenLanguage = "";
    /// <summary>
    /// Written only when no saved preference exists, and only read by the switch that follows it in
    /// Awake.
    /// </summary>
    public SystemLanguage systemLanguage;

    // Use this for initialization
    void Awake () {
        // Singleton guard. Awake runs on every copy of this component, for example when a scene
        // containing one is loaded again, so a later copy must be removed before it can overwrite
        // Instance or reload the text.
        if (Instance)
        {
            // Destroys the whole GameObject, not just this component, so anything else attached to
            // a duplicate manager object goes with it. The else branch is skipped, so a duplicate
            // never triggers a reload.
            DestroyImmediate(gameObject);
        }
        else
        {
            // Keeps the surviving object alive across scene loads, so Instance stays valid and the
            // guard above keeps catching duplicates from later scenes.
            DontDestroyOnLoad(gameObject);
            Instance = this;
            // A stored suffix wins over the device language. Once one is saved, a change of device
            // language has no effect on later launches.
            if (PlayerPrefs.HasKey("choosenLanguage"))
            {
                // The stored value is used as it is. It is not checked against the suffixes in the
                // switch below, so whatever is stored goes straight into the resource path.
                choosenLanguage = PlayerPrefs.GetString("choosenLanguage");
                Debug.Log("already chousen " + choosenLanguage);
            }
            else
            {
                // Reached only when the key is absent, such as on first launch; the device
                // language then decides the suffix.
                systemLanguage = Application.systemLanguage;
                switch (systemLanguage)
                {
                    // Unknown is mapped to English explicitly, giving the same result the default
                    // branch would.
                    case SystemLanguage.Unknown:
                        choosenLanguage = "_en";
                        break;
                    case SystemLanguage.English:
                        choosenLanguage = "_en";
                        break;
                    case SystemLanguage.German:
                        choosenLanguage = "_de";
                        break;
                    case SystemLanguage.French:
                        choosenLanguage = "_fr";
                        break;
                    case SystemLanguage.Italian:
                        choosenLanguage = "_it";
                        break;
                    case SystemLanguage.Spanish:
                        choosenLanguage = "_es";
                        break;
                    case SystemLanguage.Portuguese:
                        choosenLanguage = "_pt";
                        break;
                    case SystemLanguage.Turkish:
                        choosenLanguage = "_tr";
                        break;
                    // SerboCroatian is the only device language mapped to "_sr".
                    case SystemLanguage.SerboCroatian:
                        choosenLanguage = "_sr";
                        break;
                    case SystemLanguage.Russian:
                        choosenLanguage = "_ru";
                        break;
                    case SystemLanguage.Polish:
                        choosenLanguage = "_pl";
                        break;
                    case SystemLanguage.Chinese:
                        choosenLanguage = "_zh";
                        break;
                    case SystemLanguage.Danish:
                        choosenLanguage = "_da";
                        break;
                    case SystemLanguage.Dutch:
                        choosenLanguage = "_nl";
                        break;
                    case SystemLanguage.Finnish:
                        choosenLanguage = "_fi";
                        break;
                    case SystemLanguage.Greek:
                        choosenLanguage = "_el";
                        break;
                    case SystemLanguage.Indonesian:
                        choosenLanguage = "_id";
                        break;
                    case SystemLanguage.Japanese:
                        choosenLanguage = "_ja";
                        break;
                    case SystemLanguage.Korean:
                        choosenLanguage = "_ko";
                        break;
                    case SystemLanguage.Norwegian:
                        choosenLanguage = "_no";
                        break;
                    case SystemLanguage.Swedish:
                        choosenLanguage = "_sv";
                        break;
                    case SystemLanguage.Thai:
                        choosenLanguage = "_th";
                        break;
                    case SystemLanguage.Vietnamese:
                        choosenLanguage = "_vi";
                        break;
                    // Any device language without its own case, for instance Arabic or Hebrew,
                    // falls back to "_en", so the English resource has to exist for those devices
                    // to load text at all.
                    default:
                        choosenLanguage = "_en";
                        break;
                }
                Debug.Log(choosenLanguage);
                // Saving the detected suffix means detection runs only until a value is stored.
                // The explicit Save writes PlayerPrefs to storage now rather than at a normal
                // quit, so a crash soon after first launch still keeps the choice.
                PlayerPrefs.SetString("choosenLanguage", choosenLanguage);
                PlayerPrefs.Save();
            }
            // Runs on both branches, once choosenLanguage is settled. For example, a device set to
            // German with no saved key gives "_de": it is saved, and RefreshJSON then loads the
            // resource "JSON/Languages/Language_de".
            RefreshJSON();
        }
    }

    /// <summary>
    /// Can be called again at any time after choosenLanguage changes, to switch every text field
    /// and scene list to the new language. It needs a TextAsset named Language plus the suffix
    /// under Resources/JSON/Languages, with a JSON object at the top level. Its "xml" array must
    /// have at least 508 entries, because the highest position read is 507. A shorter array throws
    /// ArgumentOutOfRangeException at the first missing position.
    /// </summary>
    public static void RefreshJSON()
    {
        Debug.Log("Chosen Language iz Language Manager: " + choosenLanguage);
        // The path is built by plain concatenation, so "_fr" gives "JSON/Languages/Language_fr".
        // Resources.Load returns null when no such asset exists, and reading .text on the next
        // line then throws NullReferenceException.
        TextAsset jsonTextFile = (TextAsset)Resources.Load("JSON/Languages/Language" + choosenLanguage);

        // MiniJSON returns JSON objects as Dictionary<string, object> and arrays as List<object>,
        // which is why these casts are used. A file whose top level is an array makes this cast
        // throw InvalidCastException.
        Dictionary<string, object> dict = (Dictionary<string, object>)Json.Deserialize(jsonTextFile.text);
        object obj;

        // Starts as an empty list so that a missing "xml" key leaves it empty rather than null. In
        // that case the first indexed read below throws ArgumentOutOfRangeException.
        List<object> xmlData = new List<object>();

        // Only the "xml" key is read; any other keys in the file are ignored.
        if (dict.TryGetValue("xml", out obj))
        {
            // The value must be a JSON array; any other JSON type makes this cast throw.
            xmlData = (List<object>)obj;
        }

        // Every field is read by fixed position, so inserting or removing one entry in the JSON
        // shifts every later field and scene word by one. Entries become text through ToString, so
        // a JSON number is accepted in its text form, while a JSON null throws
        // NullReferenceException here.
        hiddenObject = xmlData[0].ToString();
        startButton = xmlData[1].ToString();
        freeSimilarGames = xmlData[2].ToString();
        unlockNextWorld = xmlData[3].ToString();
        playBtn = xmlData[4].ToString();
        pointsToNextStar = xmlData[5].ToString();
        unlockNextLevel = xmlData[6].ToString();
        // Language names start at position 7. The block resumes at 42 for the names from Danish
        // on, because positions 18 to 41 hold the menu and gameplay strings assigned below.
        lngEnglish = xmlData[7].ToString();
        lngFrench = xmlData[8].ToString();
        lngGerman = xmlData[9].ToString();
        lngRussian = xmlData[10].ToString();
        lngItalian = xmlData[11].ToString();
        lngSpanish = xmlData[12].ToString();
        lngPortuguese = xmlData[13].ToString();
        lngTurkish = xmlData[15].ToString();
        lngPolish = xmlData[16].ToString();
        lngSerbian = xmlData[17].ToString();
        lngDanish = xmlData[42].ToString();
        lngDutch = xmlData[43].ToString();
        lngFinnish = xmlData[44].ToString();
        lngGreek = xmlData[45].ToString();
        lngNorwegian = xmlData[46].ToString();
        lngSwedish = xmlData[47].ToString();
        lngIndonesian = xmlData[48].ToString();
        lngJapanese = xmlData[49].ToString();
        lngKorean = xmlData[50].ToString();
        lngMalay = xmlData[51].ToString();
        lngThai = xmlData[52].ToString();
        lngVietnamese = xmlData[53].ToString();
        lngChinese = xmlData[54].ToString();


        // Positions 18 to 41 in order: the menu, pause and results text that sits between the two
        // language-name blocks in the file.
        selectYourLanguage = xmlData[18].ToString();
        settings = xmlData[19].ToString();
        languageBtn = xmlData[20].ToString();
        quitGame = xmlData[21].ToString();
        quitYes = xmlData[22].ToString();
        quitNo = xmlData[23].ToString();
        locked = xmlData[24].ToString();
        youWonAllStars = xmlData[25].ToString();
        pauseBtn = xmlData[26].ToString();
        hintBtn = xmlData[27].ToString();
        notEnoughCoins = xmlData[28].ToString();
        watchVideoBtn = xmlData[29].ToString();
        pauseMenuTitle = xmlData[30].ToString();
        resumeBtn = xmlData[31].ToString();
        quitBtn = xmlData[32].ToString();
        continueBtn = xmlData[33].ToString();
        ready = xmlData[34].ToString();
        go = xmlData[35].ToString();
        highScore = xmlData[36].ToString();
        pointsWon = xmlData[37].ToString();
        coinsReward = xmlData[38].ToString();
        pts = xmlData[39].ToString();
        videoTitle = xmlData[40].ToString();
        VideoNotAvailable = xmlData[41].ToString();
        // Resumes at 55, right after the second language block ends at 54. From there the single
        // strings run straight through to 96.
        rateThisApp = xmlData[55].ToString();
        rateBtn = xmlData[56].ToString();
        remindLater = xmlData[57].ToString();
        thanksForRating = xmlData[58].ToString();
        settingsFacebookLogIn = xmlData[59].ToString();
        settingsFacebookLogOut = xmlData[60].ToString();
        LoginwithFacebook = xmlData[61].ToString();
        wiFiNetworkText = xmlData[62].ToString();
        wifiNetworkBtn = xmlData[63].ToString();
        loading = xmlData[64].ToString();
        downloading = xmlData[65].ToString();
        regularText1 = xmlData[66].ToString();
        regularText2 = xmlData[67].ToString();
        timeAttackText1 = xmlData[68].ToString();
        turnOnNetText1 = xmlData[69].ToString();
        turnOnNetText2 = xmlData[70].ToString();
        errorText1 = xmlData[71].ToString();
        errorText2 = xmlData[72].ToString();
        share = xmlData[73].ToString();
        like = xmlData[74].ToString();
        successLogInText = xmlData[75].ToString();
        skipText = xmlData[76].ToString();
        tapToContinueText = xmlData[77].ToString();
        tutorialSentenceHint = xmlData[78].ToString();
        tutorialSentenceZoomIn = xmlData[79].ToString();
        tutorialSentencePan = xmlData[80].ToString();
        tutorialSentenceZoomOut = xmlData[81].ToString();
        tutorialSentenceDefault = xmlData[82].ToString();
        unlockNextWorldSingular = xmlData[83].ToString();
        unlockNextLevelSingular = xmlData[84].ToString();
        characterMenuShow1_2Singular = xmlData[85].ToString();
        characterMenuShow1_2Plural = xmlData[86].ToString();
        characterMenuShow3 = xmlData[87].ToString();
        characterMenuMoreSimilarGames = xmlData[88].ToString();
        MORESIMILARGAMES = xmlData[89].ToString();
        playNow = xmlData[90].ToString();
        CrossPromoGameOne = xmlData[91].ToString();
        CrossPromoGameFour = xmlData[92].ToString();
        CrossPromoGameTwo = xmlData[93].ToString();
        CrossPromoGameThree = xmlData[94].ToString();
        GameName = xmlData[95].ToString();

        // Position 96 is the last single string. Everything from 97 on belongs to the scene word
        // blocks below.
        TutorialSentance = xmlData[96].ToString();

        // Clearing first makes repeated calls give the same result. Without it, each call would
        // append another full copy; for example, Scene1Words would grow from 41 to 82 entries on
        // the second refresh.
        ClearSceneWords();

        // The scene blocks are contiguous and together cover positions 97 to 507. Each block is
        // added from its highest position down, so list order is the reverse of file order:
        // Scene1Words[0] is position 137 and Scene1Words[40] is position 97, for 41 words.
        Scene1Words.Add(xmlData[137].ToString());
        Scene1Words.Add(xmlData[136].ToString());
        Scene1Words.Add(xmlData[135].ToString());
        Scene1Words.Add(xmlData[134].ToString());
        Scene1Words.Add(xmlData[133].ToString());
        Scene1Words.Add(xmlData[132].ToString());
        Scene1Words.Add(xmlData[131].ToString());
        Scene1Words.Add(xmlData[130].ToString());
        Scene1Words.Add(xmlData[129].ToString());
        Scene1Words.Add(xmlData[128].ToString());
        Scene1Words.Add(xmlData[127].ToString());
        Scene1Words.Add(xmlData[126].ToString());
        Scene1Words.Add(xmlData[125].ToString());
        Scene1Words.Add(xmlData[124].ToString());
        Scene1Words.Add(xmlData[123].ToString());
        Scene1Words.Add(xmlData[122].ToString());
        Scene1Words.Add(xmlData[121].ToString());
        Scene1Words.Add(xmlData[120].ToString());
        Scene1Words.Add(xmlData[119].ToString());
        Scene1Words.Add(xmlData[118].ToString());
        Scene1Words.Add(xmlData[117].ToString());
        Scene1Words.Add(xmlData[116].ToString());
        Scene1Words.Add(xmlData[115].ToString());
        Scene1Words.Add(xmlData[114].ToString());
        Scene1Words.Add(xmlData[113].ToString());
        Scene1Words.Add(xmlData[112].ToString());
        Scene1Words.Add(xmlData[111].ToString());
        Scene1Words.Add(xmlData[110].ToString());
        Scene1Words.Add(xmlData[109].ToString());
        Scene1Words.Add(xmlData[108].ToString());
        Scene1Words.Add(xmlData[107].ToString());
        Scene1Words.Add(xmlData[106].ToString());
        Scene1Words.Add(xmlData[105].ToString());
        Scene1Words.Add(xmlData[104].ToString());
        Scene1Words.Add(xmlData[103].ToString());
        Scene1Words.Add(xmlData[102].ToString());
        Scene1Words.Add(xmlData[101].ToString());
        Scene1Words.Add(xmlData[100].ToString());
        Scene1Words.Add(xmlData[99].ToString());
        Scene1Words.Add(xmlData[98].ToString());
        Scene1Words.Add(xmlData[97].ToString());

        // Positions 179 down to 138, 42 words; Scene2Words[0] is position 179 and the last entry
        // is 138.
        Scene2Words.Add(xmlData[179].ToString());
        Scene2Words.Add(xmlData[178].ToString());
        Scene2Words.Add(xmlData[177].ToString());
        Scene2Words.Add(xmlData[176].ToString());
        Scene2Words.Add(xmlData[175].ToString());
        Scene2Words.Add(xmlData[174].ToString());
        Scene2Words.Add(xmlData[173].ToString());
        Scene2Words.Add(xmlData[172].ToString());
        Scene2Words.Add(xmlData[171].ToString());
        Scene2Words.Add(xmlData[170].ToString());
        Scene2Words.Add(xmlData[169].ToString());
        Scene2Words.Add(xmlData[168].ToString());
        Scene2Words.Add(xmlData[167].ToString());
        Scene2Words.Add(xmlData[166].ToString());
        Scene2Words.Add(xmlData[165].ToString());
        Scene2Words.Add(xmlData[164].ToString());
        Scene2Words.Add(xmlData[163].ToString());
        Scene2Words.Add(xmlData[162].ToString());
        Scene2Words.Add(xmlData[161].ToString());
        Scene2Words.Add(xmlData[160].ToString());
        Scene2Words.Add(xmlData[159].ToString());
        Scene2Words.Add(xmlData[158].ToString());
        Scene2Words.Add(xmlData[157].ToString());
        Scene2Words.Add(xmlData[156].ToString());
        Scene2Words.Add(xmlData[155].ToString());
        Scene2Words.Add(xmlData[154].ToString());
        Scene2Words.Add(xmlData[153].ToString());
        Scene2Words.Add(xmlData[152].ToString());
        Scene2Words.Add(xmlData[151].ToString());
        Scene2Words.Add(xmlData[150].ToString());
        Scene2Words.Add(xmlData[149].ToString());
        Scene2Words.Add(xmlData[148].ToString());
        Scene2Words.Add(xmlData[147].ToString());
        Scene2Words.Add(xmlData[146].ToString());
        Scene2Words.Add(xmlData[145].ToString());
        Scene2Words.Add(xmlData[144].ToString());
        Scene2Words.Add(xmlData[143].ToString());
        Scene2Words.Add(xmlData[142].ToString());
        Scene2Words.Add(xmlData[141].ToString());
        Scene2Words.Add(xmlData[140].ToString());
        Scene2Words.Add(xmlData[139].ToString());
        Scene2Words.Add(xmlData[138].ToString());

        // Positions 220 down to 180, 41 words, added highest first.
        Scene3Words.Add(xmlData[220].ToString());
        Scene3Words.Add(xmlData[219].ToString());
        Scene3Words.Add(xmlData[218].ToString());
        Scene3Words.Add(xmlData[217].ToString());
        Scene3Words.Add(xmlData[216].ToString());
        Scene3Words.Add(xmlData[215].ToString());
        Scene3Words.Add(xmlData[214].ToString());
        Scene3Words.Add(xmlData[213].ToString());
        Scene3Words.Add(xmlData[212].ToString());
        Scene3Words.Add(xmlData[211].ToString());
        Scene3Words.Add(xmlData[210].ToString());
        Scene3Words.Add(xmlData[209].ToString());
        Scene3Words.Add(xmlData[208].ToString());
        Scene3Words.Add(xmlData[207].ToString());
        Scene3Words.Add(xmlData[206].ToString());
        Scene3Words.Add(xmlData[205].ToString());
        Scene3Words.Add(xmlData[204].ToString());
        Scene3Words.Add(xmlData[203].ToString());
        Scene3Words.Add(xmlData[202].ToString());
        Scene3Words.Add(xmlData[201].ToString());
        Scene3Words.Add(xmlData[200].ToString());
        Scene3Words.Add(xmlData[199].ToString());
        Scene3Words.Add(xmlData[198].ToString());
        Scene3Words.Add(xmlData[197].ToString());
        Scene3Words.Add(xmlData[196].ToString());
        Scene3Words.Add(xmlData[195].ToString());
        Scene3Words.Add(xmlData[194].ToString());
        Scene3Words.Add(xmlData[193].ToString());
        Scene3Words.Add(xmlData[192].ToString());
        Scene3Words.Add(xmlData[191].ToString());
        Scene3Words.Add(xmlData[190].ToString());
        Scene3Words.Add(xmlData[189].ToString());
        Scene3Words.Add(xmlData[188].ToString());
        Scene3Words.Add(xmlData[187].ToString());
        Scene3Words.Add(xmlData[186].ToString());
        Scene3Words.Add(xmlData[185].ToString());
        Scene3Words.Add(xmlData[184].ToString());
        Scene3Words.Add(xmlData[183].ToString());
        Scene3Words.Add(xmlData[182].ToString());
        Scene3Words.Add(xmlData[181].ToString());
        Scene3Words.Add(xmlData[180].ToString());

        // Positions 261 down to 221, 41 words, added highest first.
        Scene4Words.Add(xmlData[261].ToString());
        Scene4Words.Add(xmlData[260].ToString());
        Scene4Words.Add(xmlData[259].ToString());
        Scene4Words.Add(xmlData[258].ToString());
        Scene4Words.Add(xmlData[257].ToString());
        Scene4Words.Add(xmlData[256].ToString());
        Scene4Words.Add(xmlData[255].ToString());
        Scene4Words.Add(xmlData[254].ToString());
        Scene4Words.Add(xmlData[253].ToString());
        Scene4Words.Add(xmlData[252].ToString());
        Scene4Words.Add(xmlData[251].ToString());
        Scene4Words.Add(xmlData[250].ToString());
        Scene4Words.Add(xmlData[249].ToString());
        Scene4Words.Add(xmlData[248].ToString());
        Scene4Words.Add(xmlData[247].ToString());
        Scene4Words.Add(xmlData[246].ToString());
        Scene4Words.Add(xmlData[245].ToString());
        Scene4Words.Add(xmlData[244].ToString());
        Scene4Words.Add(xmlData[243].ToString());
        Scene4Words.Add(xmlData[242].ToString());
        Scene4Words.Add(xmlData[241].ToString());
        Scene4Words.Add(xmlData[240].ToString());
        Scene4Words.Add(xmlData[239].ToString());
        Scene4Words.Add(xmlData[238].ToString());
        Scene4Words.Add(xmlData[237].ToString());
        Scene4Words.Add(xmlData[236].ToString());
        Scene4Words.Add(xmlData[235].ToString());
        Scene4Words.Add(xmlData[234].ToString());
        Scene4Words.Add(xmlData[233].ToString());
        Scene4Words.Add(xmlData[232].ToString());
        Scene4Words.Add(xmlData[231].ToString());
        Scene4Words.Add(xmlData[230].ToString());
        Scene4Words.Add(xmlData[229].ToString());
        Scene4Words.Add(xmlData[228].ToString());
        Scene4Words.Add(xmlData[227].ToString());
        Scene4Words.Add(xmlData[226].ToString());
        Scene4Words.Add(xmlData[225].ToString());
        Scene4Words.Add(xmlData[224].ToString());
        Scene4Words.Add(xmlData[223].ToString());
        Scene4Words.Add(xmlData[222].ToString());
        Scene4Words.Add(xmlData[221].ToString());

        // Positions 302 down to 262, 41 words, added highest first.
        Scene5Words.Add(xmlData[302].ToString());
        Scene5Words.Add(xmlData[301].ToString());
        Scene5Words.Add(xmlData[300].ToString());
        Scene5Words.Add(xmlData[299].ToString());
        Scene5Words.Add(xmlData[298].ToString());
        Scene5Words.Add(xmlData[297].ToString());
        Scene5Words.Add(xmlData[296].ToString());
        Scene5Words.Add(xmlData[295].ToString());
        Scene5Words.Add(xmlData[294].ToString());
        Scene5Words.Add(xmlData[293].ToString());
        Scene5Words.Add(xmlData[292].ToString());
        Scene5Words.Add(xmlData[291].ToString());
        Scene5Words.Add(xmlData[290].ToString());
        Scene5Words.Add(xmlData[289].ToString());
        Scene5Words.Add(xmlData[288].ToString());
        Scene5Words.Add(xmlData[287].ToString());
        Scene5Words.Add(xmlData[286].ToString());
        Scene5Words.Add(xmlData[285].ToString());
        Scene5Words.Add(xmlData[284].ToString());
        Scene5Words.Add(xmlData[283].ToString());
        Scene5Words.Add(xmlData[282].ToString());
        Scene5Words.Add(xmlData[281].ToString());
        Scene5Words.Add(xmlData[280].ToString());
        Scene5Words.Add(xmlData[279].ToString());
        Scene5Words.Add(xmlData[278].ToString());
        Scene5Words.Add(xmlData[277].ToString());
        Scene5Words.Add(xmlData[276].ToString());
        Scene5Words.Add(xmlData[275].ToString());
        Scene5Words.Add(xmlData[274].ToString());
        Scene5Words.Add(xmlData[273].ToString());
        Scene5Words.Add(xmlData[272].ToString());
        Scene5Words.Add(xmlData[271].ToString());
        Scene5Words.Add(xmlData[270].ToString());
        Scene5Words.Add(xmlData[269].ToString());
        Scene5Words.Add(xmlData[268].ToString());
        Scene5Words.Add(xmlData[267].ToString());
        Scene5Words.Add(xmlData[266].ToString());
        Scene5Words.Add(xmlData[265].ToString());
        Scene5Words.Add(xmlData[264].ToString());
        Scene5Words.Add(xmlData[263].ToString());
        Scene5Words.Add(xmlData[262].ToString());

        // Positions 342 down to 303, 40 words. This block is one shorter than the blocks around
        // it, so the next block starts at 343.
        Scene6Words.Add(xmlData[342].ToString());
        Scene6Words.Add(xmlData[341].ToString());
        Scene6Words.Add(xmlData[340].ToString());
        Scene6Words.Add(xmlData[339].ToString());
        Scene6Words.Add(xmlData[338].ToString());
        Scene6Words.Add(xmlData[337].ToString());
        Scene6Words.Add(xmlData[336].ToString());
        Scene6Words.Add(xmlData[335].ToString());
        Scene6Words.Add(xmlData[334].ToString());
        Scene6Words.Add(xmlData[333].ToString());
        Scene6Words.Add(xmlData[332].ToString());
        Scene6Words.Add(xmlData[331].ToString());
        Scene6Words.Add(xmlData[330].ToString());
        Scene6Words.Add(xmlData[329].ToString());
        Scene6Words.Add(xmlData[328].ToString());
        Scene6Words.Add(xmlData[327].ToString());
        Scene6Words.Add(xmlData[326].ToString());
        Scene6Words.Add(xmlData[325].ToString());
        Scene6Words.Add(xmlData[324].ToString());
        Scene6Words.Add(xmlData[323].ToString());
        Scene6Words.Add(xmlData[322].ToString());
        Scene6Words.Add(xmlData[321].ToString());
        Scene6Words.Add(xmlData[320].ToString());
        Scene6Words.Add(xmlData[319].ToString());
        Scene6Words.Add(xmlData[318].ToString());
        Scene6Words.Add(xmlData[317].ToString());
        Scene6Words.Add(xmlData[316].ToString());
        Scene6Words.Add(xmlData[315].ToString());
        Scene6Words.Add(xmlData[314].ToString());
        Scene6Words.Add(xmlData[313].ToString());
        Scene6Words.Add(xmlData[312].ToString());
        Scene6Words.Add(xmlData[311].ToString());
        Scene6Words.Add(xmlData[310].ToString());
        Scene6Words.Add(xmlData[309].ToString());
        Scene6Words.Add(xmlData[308].ToString());
        Scene6Words.Add(xmlData[307].ToString());
        Scene6Words.Add(xmlData[306].ToString());
        Scene6Words.Add(xmlData[305].ToString());
        Scene6Words.Add(xmlData[304].ToString());
        Scene6Words.Add(xmlData[303].ToString());

        // Positions 383 down to 343, 41 words, added highest first.
        Scene7Words.Add(xmlData[383].ToString());
        Scene7Words.Add(xmlData[382].ToString());
        Scene7Words.Add(xmlData[381].ToString());
        Scene7Words.Add(xmlData[380].ToString());
        Scene7Words.Add(xmlData[379].ToString());
        Scene7Words.Add(xmlData[378].ToString());
        Scene7Words.Add(xmlData[377].ToString());
        Scene7Words.Add(xmlData[376].ToString());
        Scene7Words.Add(xmlData[375].ToString());
        Scene7Words.Add(xmlData[374].ToString());
        Scene7Words.Add(xmlData[373].ToString());
        Scene7Words.Add(xmlData[372].ToString());
        Scene7Words.Add(xmlData[371].ToString());
        Scene7Words.Add(xmlData[370].ToString());
        Scene7Words.Add(xmlData[369].ToString());
        Scene7Words.Add(xmlData[368].ToString());
        Scene7Words.Add(xmlData[367].ToString());
        Scene7Words.Add(xmlData[366].ToString());
        Scene7Words.Add(xmlData[365].ToString());
        Scene7Words.Add(xmlData[364].ToString());
        Scene7Words.Add(xmlData[363].ToString());
        Scene7Words.Add(xmlData[362].ToString());
        Scene7Words.Add(xmlData[361].ToString());
        Scene7Words.Add(xmlData[360].ToString());
        Scene7Words.Add(xmlData[359].ToString());
        Scene7Words.Add(xmlData[358].ToString());
        Scene7Words.Add(xmlData[357].ToString());
        Scene7Words.Add(xmlData[356].ToString());
        Scene7Words.Add(xmlData[355].ToString());
        Scene7Words.Add(xmlData[354].ToString());
        Scene7Words.Add(xmlData[353].ToString());
        Scene7Words.Add(xmlData[352].ToString());
        Scene7Words.Add(xmlData[351].ToString());
        Scene7Words.Add(xmlData[350].ToString());
        Scene7Words.Add(xmlData[349].ToString());
        Scene7Words.Add(xmlData[348].ToString());
        Scene7Words.Add(xmlData[347].ToString());
        Scene7Words.Add(xmlData[346].ToString());
        Scene7Words.Add(xmlData[345].ToString());
        Scene7Words.Add(xmlData[344].ToString());
        Scene7Words.Add(xmlData[343].ToString());

        // Positions 425 down to 384, 42 words, added highest first.
        Scene8Words.Add(xmlData[425].ToString());
        Scene8Words.Add(xmlData[424].ToString());
        Scene8Words.Add(xmlData[423].ToString());
        Scene8Words.Add(xmlData[422].ToString());
        Scene8Words.Add(xmlData[421].ToString());
        Scene8Words.Add(xmlData[420].ToString());
        Scene8Words.Add(xmlData[419].ToString());
        Scene8Words.Add(xmlData[418].ToString());
        Scene8Words.Add(xmlData[417].ToString());
        Scene8Words.Add(xmlData[416].ToString());
        Scene8Words.Add(xmlData[415].ToString());
        Scene8Words.Add(xmlData[414].ToString());
        Scene8Words.Add(xmlData[413].ToString());
        Scene8Words.Add(xmlData[412].ToString());
        Scene8Words.Add(xmlData[411].ToString());
        Scene8Words.Add(xmlData[410].ToString());
        Scene8Words.Add(xmlData[409].ToString());
        Scene8Words.Add(xmlData[408].ToString());
        Scene8Words.Add(xmlData[407].ToString());
        Scene8Words.Add(xmlData[406].ToString());
        Scene8Words.Add(xmlData[405].ToString());
        Scene8Words.Add(xmlData[404].ToString());
        Scene8Words.Add(xmlData[403].ToString());
        Scene8Words.Add(xmlData[402].ToString());
        Scene8Words.Add(xmlData[401].ToString());
        Scene8Words.Add(xmlData[400].ToString());
        Scene8Words.Add(xmlData[399].ToString());
        Scene8Words.Add(xmlData[398].ToString());
        Scene8Words.Add(xmlData[397].ToString());
        Scene8Words.Add(xmlData[396].ToString());
        Scene8Words.Add(xmlData[395].ToString());
        Scene8Words.Add(xmlData[394].ToString());
        Scene8Words.Add(xmlData[393].ToString());
        Scene8Words.Add(xmlData[392].ToString());
        Scene8Words.Add(xmlData[391].ToString());
        Scene8Words.Add(xmlData[390].ToString());
        Scene8Words.Add(xmlData[389].ToString());
        Scene8Words.Add(xmlData[388].ToString());
        Scene8Words.Add(xmlData[387].ToString());
        Scene8Words.Add(xmlData[386].ToString());
        Scene8Words.Add(xmlData[385].ToString());
        Scene8Words.Add(xmlData[384].ToString());

        // Positions 466 down to 426, 41 words, added highest first.
        Scene9Words.Add(xmlData[466].ToString());
        Scene9Words.Add(xmlData[465].ToString());
        Scene9Words.Add(xmlData[464].ToString());
        Scene9Words.Add(xmlData[463].ToString());
        Scene9Words.Add(xmlData[462].ToString());
        Scene9Words.Add(xmlData[461].ToString());
        Scene9Words.Add(xmlData[460].ToString());
        Scene9Words.Add(xmlData[459].ToString());
        Scene9Words.Add(xmlData[458].ToString());
        Scene9Words.Add(xmlData[457].ToString());
        Scene9Words.Add(xmlData[456].ToString());
        Scene9Words.Add(xmlData[455].ToString());
        Scene9Words.Add(xmlData[454].ToString());
        Scene9Words.Add(xmlData[453].ToString());
        Scene9Words.Add(xmlData[452].ToString());
        Scene9Words.Add(xmlData[451].ToString());
        Scene9Words.Add(xmlData[450].ToString());
        Scene9Words.Add(xmlData[449].ToString());
        Scene9Words.Add(xmlData[448].ToString());
        Scene9Words.Add(xmlData[447].ToString());
        Scene9Words.Add(xmlData[446].ToString());
        Scene9Words.Add(xmlData[445].ToString());
        Scene9Words.Add(xmlData[444].ToString());
        Scene9Words.Add(xmlData[443].ToString());
        Scene9Words.Add(xmlData[442].ToString());
        Scene9Words.Add(xmlData[441].ToString());
        Scene9Words.Add(xmlData[440].ToString());
        Scene9Words.Add(xmlData[439].ToString());
        Scene9Words.Add(xmlData[438].ToString());
        Scene9Words.Add(xmlData[437].ToString());
        Scene9Words.Add(xmlData[436].ToString());
        Scene9Words.Add(xmlData[435].ToString());
        Scene9Words.Add(xmlData[434].ToString());
        Scene9Words.Add(xmlData[433].ToString());
        Scene9Words.Add(xmlData[432].ToString());
        Scene9Words.Add(xmlData[431].ToString());
        Scene9Words.Add(xmlData[430].ToString());
        Scene9Words.Add(xmlData[429].ToString());
        Scene9Words.Add(xmlData[428].ToString());
        Scene9Words.Add(xmlData[427].ToString());
        Scene9Words.Add(xmlData[426].ToString());

        // Positions 507 down to 467, 41 words. Position 507 is the highest index read anywhere,
        // which is what sets the 508-entry minimum for the array.
        Scene10Words.Add(xmlData[507].ToString());
        Scene10Words.Add(xmlData[506].ToString());
        Scene10Words.Add(xmlData[505].ToString());
        Scene10Words.Add(xmlData[504].ToString());
        Scene10Words.Add(xmlData[503].ToString());
        Scene10Words.Add(xmlData[502].ToString());
        Scene10Words.Add(xmlData[501].ToString());
        Scene10Words.Add(xmlData[500].ToString());
        Scene10Words.Add(xmlData[499].ToString());
        Scene10Words.Add(xmlData[498].ToString());
        Scene10Words.Add(xmlData[497].ToString());
        Scene10Words.Add(xmlData[496].ToString());
        Scene10Words.Add(xmlData[495].ToString());
        Scene10Words.Add(xmlData[494].ToString());
        Scene10Words.Add(xmlData[493].ToString());
        Scene10Words.Add(xmlData[492].ToString());
        Scene10Words.Add(xmlData[491].ToString());
        Scene10Words.Add(xmlData[490].ToString());
        Scene10Words.Add(xmlData[489].ToString());
        Scene10Words.Add(xmlData[488].ToString());
        Scene10Words.Add(xmlData[487].ToString());
        Scene10Words.Add(xmlData[486].ToString());
        Scene10Words.Add(xmlData[485].ToString());
        Scene10Words.Add(xmlData[484].ToString());
        Scene10Words.Add(xmlData[483].ToString());
        Scene10Words.Add(xmlData[482].ToString());
        Scene10Words.Add(xmlData[481].ToString());
        Scene10Words.Add(xmlData[480].ToString());
        Scene10Words.Add(xmlData[479].ToString());
        Scene10Words.Add(xmlData[478].ToString());
        Scene10Words.Add(xmlData[477].ToString());
        Scene10Words.Add(xmlData[476].ToString());
        Scene10Words.Add(xmlData[475].ToString());
        Scene10Words.Add(xmlData[474].ToString());
        Scene10Words.Add(xmlData[473].ToString());
        Scene10Words.Add(xmlData[472].ToString());
        Scene10Words.Add(xmlData[471].ToString());
        Scene10Words.Add(xmlData[470].ToString());
        Scene10Words.Add(xmlData[469].ToString());
        Scene10Words.Add(xmlData[468].ToString());
        Scene10Words.Add(xmlData[467].ToString());
    }

    /// <summary>
    /// Empties the ten lists in place rather than replacing them, so references to the same List
    /// objects held elsewhere stay valid. Only RefreshJSON calls it, immediately before refilling
    /// the lists.
    /// </summary>
    private static void ClearSceneWords()
    {
        Scene1Words.Clear();
        Scene2Words.Clear();
        Scene3Words.Clear();
        Scene4Words.Clear();
        Scene5Words.Clear();
        Scene6Words.Clear();
        Scene7Words.Clear();
        Scene8Words.Clear();
        Scene9Words.Clear();
        Scene10Words.Clear();
    }
}
