/*
 * A Unity debug launcher screen. On start it loads the stored system identity and launch settings,
 * fills labels and dropdowns from them, and shows build and resource versions. UI callbacks then
 * write the chosen options straight into static fields on WebAPI, Download, TutorialManager and
 * TestLocation. Scene changes go through SaveSettingsAndLaunch, which copies the endpoint,
 * encryption and invitation inputs into the LaunchSettings object, saves it, points WebAPISettings
 * at the chosen endpoint and loads the named scene. Awake turns the event system off and Start
 * turns it back on as its last step, so the UI cannot be used while setup is still running.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using VelneZo.Twitter;

using AssetBundles;
using PelraVan;
using PelraVan.Tutorial;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class TestLaunchScene : MonoBehaviour
{
	[SerializeField]
	GameObject m_EventSystem;
	[SerializeField]
	Text m_LabelBundleID;
	[SerializeField]
	Text m_LabelVersion;
	[SerializeField]
	Text m_LabelLoginToken;
	[SerializeField]
	Text m_LabelUUID;
	[SerializeField]
	Text m_LabelUserID;
	[SerializeField]
	UrlInput m_ApiEndPoint;
	[SerializeField]
	UrlInput m_AssetBundlesURL;
	[SerializeField]
	Dropdown m_AssetBundleDropDropDown;
	[SerializeField]
	UrlInput m_PlayerID;
	[SerializeField]
	Toggle m_CryptionOption;
	[SerializeField]
	Dropdown m_UserIdDropDown;
	[SerializeField]
	InputField m_InvitationID;
	[SerializeField]
	Toggle m_DisableTutorial;
	[SerializeField]
	Toggle m_SkipTutorialOption;
	[SerializeField]
	Toggle m_useLocalCDN;
	[SerializeField]
	Toggle m_useTestTile;
	[SerializeField]
	Toggle m_useTestMemory;
	[SerializeField]
	Toggle m_useReviewCDN;
	[SerializeField]
	Toggle m_fakeVersionEnable;
	[SerializeField]
	InputField m_fakeVersionString;
	[SerializeField]
	Toggle m_snsMultiEnable;
	[SerializeField]
	InputField m_snsMultiString;
	[SerializeField]
	Dropdown m_tutorialDropdown;
	[SerializeField]
	Dropdown m_locationDropdown;
	[SerializeField]
	Text m_locationLat;
	[SerializeField]
	Text m_locationLng;
	[SerializeField]
	Text m_handleURI;

	/// <summary>
	/// Loaded by initSettings. SaveSettingsAndLaunch, the branch handler and the tutorial handlers
	/// write into it, so they need initSettings to have run first.
	/// </summary>
	PelraVan.LaunchSettings m_LaunchSettings;

	private static string GetStreamingAssetsPath() {
		return Application.streamingAssetsPath;
	}

	/// <summary>
	/// Selects the development bundle server and then waits for the manifest load. If Initialize
	/// returns null there is nothing to wait for, and the coroutine ends at once.
	/// </summary>
	IEnumerator initAssetBundleManager() {
		AssetBundleManager.SetDevelopmentAssetBundleServer ();

		AssetBundleLoadManifestOperation request = AssetBundleManager.Initialize ();
		if (request != null) {
			yield return StartCoroutine (request);
		}
	}

	/// <summary>
	/// Keeps UI callbacks from firing before Start has filled in m_LaunchSettings and the
	/// dropdowns.
	/// </summary>
	void Awake()
	{
		m_EventSystem.SetActive( false );
	}

	IEnumerator Start () {
		yield return null;
		
		this.initSettings();

		// Appends options without clearing the list first, so it must run only once per scene
		// load.
		getTutorialProgress();

		// Reads the bundle info file stored under the download directory, named by BundleID. Its
		// BundleVersion becomes the "Res." part of the label.
		BundleInfo bundleInfo = BundleInfo.FromFile( MstData.downloadStorageDir + "/" + MstData.BundleID, true );
		
		m_LabelVersion.text = string.Format( "Ver. {0}.{1}.{2}", BundleVersion.major, BundleVersion.minor, BundleVersion.build );
		m_LabelVersion.text += string.Format( ".{0}", SystemConsts.externalBuild );
		m_LabelVersion.text += string.Format( " Res. {0}", bundleInfo.BundleVersion );
		if( !string.IsNullOrEmpty( GitHashID.AssetVersion ) )
		{
			m_LabelVersion.text += string.Format(" [{0}]", GitHashID.AssetVersion.Substring( 0, 8 ) );
		}

		m_locationDropdown.value = 1;

		m_EventSystem.SetActive( true );
	}

	void OnDestroy()
	{
		// Runs when LoadScene replaces this scene, and hands the typed coordinates to TestLocation
		// for the next scene. Both labels must have text; if either is empty, TestLocation is left
		// as it was.
		if( !string.IsNullOrEmpty(m_locationLat.text) && !string.IsNullOrEmpty(m_locationLng.text) )
		{
			TestLocation.Lat = double.Parse( m_locationLat.text );
			TestLocation.Lng = double.Parse( m_locationLng.text );
			TestLocation.IsSetLatLng = true;

			Debug.Log( m_locationLat.text + " / " + double.Parse( m_locationLat.text ) );
			Debug.Log( m_locationLng.text + " / " + double.Parse( m_locationLng.text ) );
		}

		// The field is null-checked before use. Its text is turned into a Uri and handed to
		// DeepLinkHandler.
		if( m_handleURI != null && !string.IsNullOrEmpty(m_handleURI.text) )
		{
			Uri uri = new Uri( m_handleURI.text );
			DeepLinkHandler.HandleURI( uri );
		}
	}

#region 設定 

	/// <summary>
	/// A new ID set is created only when SystemData reports a new account. Otherwise the IDs read
	/// from file are kept.
	/// </summary>
	void initSettings () {
		SystemData.CreateFromFile ();

		if (SystemData.NewAccount) {
			SystemData.createIds ();
		}

		{
			m_LaunchSettings = LaunchSettings.load ();
			m_ApiEndPoint.UrlList = m_LaunchSettings.ApiEndPointList;
			m_AssetBundlesURL.UrlList = m_LaunchSettings.AssetBundleURLList;

			m_CryptionOption.isOn = m_LaunchSettings.Encryption;
			// Sets the toggle and WebAPI.CryptEnabled from the same saved value, so they agree
			// before any change callback runs.
			WebAPI.CryptEnabled = m_LaunchSettings.Encryption;
			VelneZo.Twitter.Twitter.ServerUrl = m_LaunchSettings.TwitterServerUrl;

			m_LabelBundleID.text = Application.bundleIdentifier;
			m_LabelLoginToken.text = "LOGINTOKEN: " + SystemData.LoginToken;
			m_LabelUUID.text = "BRIDGE.UUID:" + SystemData.UUID;
			m_LabelUserID.text = "UserID:" + SystemData.UserId.ToString ();
		}

		{
			// Dropdown index i stands for AccountList[i]. onChangeUserId relies on this order to
			// find the account.
			m_UserIdDropDown.options.Clear ();
			foreach (LaunchSettings.AccountInfo account in m_LaunchSettings.AccountList) {
				m_UserIdDropDown.options.Add (new Dropdown.OptionData (account.userId.ToString()));
			}
			if (m_LaunchSettings.AccountList.Count > 0) {
				m_UserIdDropDown.value = 0;
			}
		}

		// Dropdownを追加
		{
			m_AssetBundleDropDropDown.options.Clear ();
			// onAssetBundleBranch sends these option texts to WebAPI, and the saved
			// AssetBundleBranchValue is an index into this list. Reordering these lines changes
			// which branch a saved index picks.
			m_AssetBundleDropDropDown.options.Add (new Dropdown.OptionData (string.Empty));
			m_AssetBundleDropDropDown.options.Add (new Dropdown.OptionData ("master"));
			m_AssetBundleDropDropDown.options.Add (new Dropdown.OptionData ("review"));
			m_AssetBundleDropDropDown.options.Add (new Dropdown.OptionData ("ver2_1_0"));
			m_AssetBundleDropDropDown.options.Add (new Dropdown.OptionData ("ver2_2_0"));

			m_AssetBundleDropDropDown.value = m_LaunchSettings.AssetBundleBranchValue;
		}

		// Both tutorial toggles start off no matter what was saved. Calling the two handlers
		// pushes that off state into TutorialManager and m_LaunchSettings.
		m_DisableTutorial.isOn = false;
		m_SkipTutorialOption.isOn = false;
		onChangeDisableTutorialMode ();
		onChangeUseTutorialSkip ();
	}

	public void onTestConnection() {
		SaveSettingsAndLaunch( "TestAPI" );
	}

	public void onUseReviewCDN()
	{
		WebAPI.tutorialReplayMode = true;
	}

	public void onUseLocalCDN()
	{
		// Like the other toggle handlers here, this only sets a static flag. It has an effect only
		// on code that reads the flag later.
		Download._forceLocalCDN = m_useLocalCDN.isOn;
	}
	
	public void onServiceEnd()
	{
		WebAPI.DEBUG_refundableUser = m_useLocalCDN.isOn;
	}
	
	public void onUseTestTile()
	{
		Download._forceTestTile = m_useTestTile.isOn;
	}

	public void onUseTestMemory()
	{
	}

	public void onUseLocalSSL()
	{
	}

	public void onFakeVersionEnable()
	{
		WebAPI.fakeVersionEnable = m_fakeVersionEnable.isOn;
		// Copies the text at the moment the toggle changes. SaveSettingsAndLaunch copies it again,
		// so edits made after toggling still count.
		WebAPI.fakeVersionString = m_fakeVersionString.text;
	}

	public void onAssetBundleBranch()
	{
		// The option text, not the index, goes to WebAPI. For example, index 2 sends "review".
		WebAPI.assetBundleBrach = m_AssetBundleDropDropDown.options [ m_AssetBundleDropDropDown.value ].text;

		// The index is written to disk only when SaveSettingsAndLaunch calls LaunchSettings.save.
		m_LaunchSettings.AssetBundleBranchValue = m_AssetBundleDropDropDown.value;
	}

	public void onSnsMultiEnable()
	{
		WebAPI.IsMultiInvite = m_snsMultiEnable.isOn;
		WebAPI.MultiInviteCode = m_snsMultiString.text;
	}

	public void onChangeLocation()
	{
		TestLocation.LocationSet = m_locationDropdown.value;
	}

	//暗号化モードON/OFF
	public void onChangeCryptMode () {
		WebAPI.CryptEnabled = m_CryptionOption.isOn;
		Debug.Log("CryptionOption:" + m_CryptionOption.isOn);
	}

	//チュートリアルオプション
	public void onChangeDisableTutorialMode(){
		//初期状態でコントローラーの中にあるモード値を指定
		TutorialManager.DISABLE_TUTORIAL = m_DisableTutorial.isOn;
		Debug.Log("DisableTutorialOption:" + m_DisableTutorial.isOn);

		m_LaunchSettings.DISABLE_TUTORIAL1 = m_DisableTutorial.isOn;

	}

	//チュートリアル実行中飛ばし設定
	public void onChangeUseTutorialSkip(){
		//初期状態でコントローラーの中にあるモード値を指定
		TutorialManager.SKIP_TUTORIAL = m_SkipTutorialOption.isOn;
		Debug.Log("UseSkipTutorialAPI:" + m_SkipTutorialOption.isOn);

		m_LaunchSettings.SKIP_TUTORIAL1 = m_SkipTutorialOption.isOn;

	}

#endregion

#region シーン遷移

	public void onSelectMainMenu () {
		SaveSettingsAndLaunch( "Signature" );
	}

	public void onSelectHome()
	{
		SaveSettingsAndLaunch( "Signature" );
	}

	public void onSelectTestUnitScene () {
		SaveSettingsAndLaunch("TestUnitScene");
	}

	public void onSelectTestSoundScene () {
		SaveSettingsAndLaunch("TestSoundScene");
	}

	public void onSelectTestCryptionScene () {
		SaveSettingsAndLaunch("TestCryptionScene");
	}

	public void onSelectTestScenarioScene () {
		SaveSettingsAndLaunch("ScriptTester");
	}
	
	public void onSelectNoticeDetailViewScene () {
		StartCoroutine(testQuest());
	}

	private IEnumerator testQuest()
	{
		// The order matters. The bundle manager must be ready before master and user data load
		// from bundles, and TestQuest is built only after both have loaded.
		yield return initAssetBundleManager ();
		yield return MstData.FromAssetBundles ();
		yield return UsrData.FromAssetBundles ();

		new TestQuest();

		// The flag is set before the Quest scene loads, so that scene can tell it was launched
		// from here.
		Startup._testSceneLaunch = true;

		SaveSettingsAndLaunch( "Quest" );
	}

	public void onSelectTestPhoton () {
		StartCoroutine(testPhoton());
	}

	private IEnumerator testPhoton()
	{
		// PhotonTest connects to the Photon server that app/checkVersion names, so the check runs
		// first, on the server chosen here; a failed check stays on this screen.
		WebAPISettings.APIEndPointUrl = m_ApiEndPoint.Value;
		yield return WebAPI.AppCheckVersion( this );
		if( WebAPI.isError() )
			yield break;

		SaveSettingsAndLaunch("PhotonTest");
	}

	public void onSelectTestBilling () {
		SaveSettingsAndLaunch("TestBilling");
	}
#endregion

	public void onResetSettings () {

		UsrData.RemoveAllUserData ("mWh53Vs1NZlOrOF5saSI0VE8T6gl6mdf");

		// New IDs are created before initSettings runs, so the labels and account state it sets up
		// reflect the fresh IDs. initSettings also reloads the launch settings and rebuilds the
		// dropdowns.
		SystemData.createIds ();

		initSettings ();


		m_LabelLoginToken.text = "LOGINTOKEN: " + SystemData.LoginToken;
		m_LabelUUID.text = "BRIDGE.UUID:" + SystemData.UUID;
		m_LabelUserID.text = "UserID:" + SystemData.UserId.ToString();
		
		m_ApiEndPoint.UrlList = m_LaunchSettings.ApiEndPointList;
		m_AssetBundlesURL.UrlList = m_LaunchSettings.AssetBundleURLList;

        m_CryptionOption.isOn = m_LaunchSettings.Encryption;
		WebAPI.CryptEnabled = m_LaunchSettings.Encryption;

		
		m_LabelBundleID.text = Application.bundleIdentifier;
		m_LabelLoginToken.text = "LOGINTOKEN: " + SystemData.LoginToken;
		m_LabelUUID.text = "BRIDGE.UUID:" + SystemData.UUID;
		m_LabelUserID.text = "UserID:" + SystemData.UserId.ToString();
		
	}

	public void onNewAccount () {
		// Deletes the stored system data file and then creates fresh IDs in memory, and the labels
		// show the new values.
		PelraVan.UsrData.RemoveUserFile(Application.persistentDataPath+"/settings/system_data.json");
		PelraVan.SystemData.createIds ();

		m_LabelLoginToken.text = "LOGINTOKEN: " + SystemData.LoginToken;
		m_LabelUUID.text = "BRIDGE.UUID:" + SystemData.UUID;
		m_LabelUserID.text = "UserID:" + SystemData.UserId.ToString ();
	}

	public void onChangeUserId () {
		// Nothing is written when the selected account is already the current user; only the
		// labels are refreshed.
		LaunchSettings.AccountInfo account = m_LaunchSettings.AccountList [m_UserIdDropDown.value];
		if (SystemData.UserId != account.userId) {
			SystemData.UserId = account.userId;
			SystemData.LoginToken = account.loginToken;
			SystemData.UUID = account.uuid;
			SystemData.Registed = account.registed;
			// An empty name or a gender of 0 keeps the current SystemData value instead of
			// overwriting it.
			if (!string.IsNullOrEmpty (account.userName)) {
				SystemData.UserName = account.userName;
			}
			if (account.userGender != 0) {
				SystemData.UserGender = account.userGender;
			}
			SystemData.Transfer = account.transfar;
			SystemData.preDownloadPhase = account.predownloadphase;
			SystemData.LastRuleDialogView = DateTime.Parse( account.eulaVersion );

			// Switches the API endpoint input to the server recorded for this account.
			// SystemData.Save then stores the switched identity.
			m_ApiEndPoint.SelectKey(m_ApiEndPoint.urlToKeyString(account.appServerUrl));

			SystemData.Save ();
		}

		m_LabelLoginToken.text = "LOGINTOKEN: " + SystemData.LoginToken;
		m_LabelUUID.text = "BRIDGE.UUID:" + SystemData.UUID;
		m_LabelUserID.text = "UserID:" + SystemData.UserId.ToString();
	}

	public void onTwitterAuth () {

		// Preference data is loaded before the Twitter instance is created. The outcome of the
		// request is only logged.
		UsrData.LoadPreferenceData ();

		VelneZo.Twitter.Twitter.CreateInstance ();
		VelneZo.Twitter.Twitter.Instance.RequestToken ((bool isSuccess, string response) => {
			Debug.Log ("Twitter Auth: " + isSuccess + " / " + response);
		});
	}

	public void onTwitterPost () {
		UsrData.LoadPreferenceData ();

		VelneZo.Twitter.Twitter.CreateInstance ();
		VelneZo.Twitter.Twitter.Instance.Post("post test " + DateTime.Now.ToString(), (bool isSuccess, string response) => {
			Debug.Log ("Twitter Post: " + isSuccess + "\n" + response);
		});
	}

	/// テスト画面から遷移する時
	public void SaveSettingsAndLaunch(string sceneName)
	{
		// The multi-invite values are set only when the toggle is on. When it is off, whatever
		// WebAPI already held is kept.
		WebAPI.fakeVersionString = m_fakeVersionString.text;

		if ( m_snsMultiEnable.isOn )
		{
			WebAPI.IsMultiInvite = m_snsMultiEnable.isOn;
			WebAPI.MultiInviteCode = m_snsMultiString.text;
		}

		if( m_tutorialDropdown.value >= 0)
		{
			// Parses the selected option text back into TutorialProgress and stores it as an int.
			// This works because getTutorialProgress filled the options with the enum names.
			WebAPI.tutorialReplayProgress = (int)Enum.Parse(typeof(TutorialManager.TutorialProgress), m_tutorialDropdown.options[m_tutorialDropdown.value].text);
		}

		// AddDropdown runs before Value is read, so the URLs now in the inputs are the ones saved.
		m_ApiEndPoint.AddDropdown();
		m_AssetBundlesURL.AddDropdown();

		m_LaunchSettings.ApiEndPoint = m_ApiEndPoint.Value;
		m_LaunchSettings.AssetBundleEndPoint = m_AssetBundlesURL.Value;

		m_LaunchSettings.Encryption = m_CryptionOption.isOn;
		int userId = 0;
		// Defaults to -1 when the text is not an integer. For example, "" or "abc" gives -1, and
		// "123" gives 123.
		m_LaunchSettings.InvitationID = -1;
		if (int.TryParse(m_InvitationID.text, out userId)) {
			m_LaunchSettings.InvitationID = userId;
		}
		LaunchSettings.save();

		// The settings are saved before the endpoint is applied and the scene is loaded. The next
		// scene then finds both the file and WebAPISettings already set.
		WebAPISettings.APIEndPointUrl = m_LaunchSettings.ApiEndPoint;

		SceneManager.LoadScene( sceneName );
	}

	public void onPlayerData () {
		// Opens the property editor on the live user data object. onMasterData does the same for
		// master data.
		TestPropertyEditor.Create ( UsrData.Instance );
	}

	public void onMasterData() {
		TestPropertyEditor.Create ( MstData.Instance );
	}

	public void onClearInvitationID() {
		m_InvitationID.text = string.Empty;
	}

	private void getTutorialProgress(){
		
		// Lists the names in the order Enum.GetValues returns them, which is ascending underlying
		// value.
		foreach (Enum value in Enum.GetValues(typeof(TutorialManager.TutorialProgress)))
		{
			m_tutorialDropdown.options.Add( new Dropdown.OptionData ( Enum.GetName( typeof(TutorialManager.TutorialProgress), value) ) );
		}

	}

	public void onChangeTutorialProgress()
	{
		if( m_tutorialDropdown.value >= 0)
		{
			WebAPI.tutorialReplayProgress = (int)Enum.Parse(typeof(TutorialManager.TutorialProgress), m_tutorialDropdown.options[m_tutorialDropdown.value].text);
		}
	}

	public void onRemoveTutorialData()
	{
		// A UserId of 0 means no user, so nothing is deleted. A tutorial file that does not exist
		// is simply skipped.
		if ( SystemData.UserId == 0 )
			return;
		string path;
		path = UsrData.GetUserDataPath ("user_tutorial_2.json");
		if ( System.IO.File.Exists (path) )
		{
			System.IO.File.Delete (path);
		}
	}

}
