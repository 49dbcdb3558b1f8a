/*
 * Drives the purchase, reward-ad and revive buttons by toggling panels held by index in
 * UIEvent.m_UIevent.UI_arr. Each paid button only starts a payment through AndroidSDK with a
 * product index. The effect comes later, when the matching _SDKCallback method credits coins,
 * closes the panel or revives the player. The free-coin button runs a rewarded ad and credits
 * coins from the ad event handler.
 */
using UnityEngine;

public class UIBuyCoins : MonoBehaviour
{
		public static UIBuyCoins _Instance;
		
		void Start ()
		{
				// _Instance is assigned in Start, so it stays null for scripts that read it before
				// this Start has run.
				_Instance = this;
		}
		
		void FixedUpdate ()
		{
		}
	
	//关闭买金币的Panel_BuyGold（通过稻草人桶来购买）
	     public void closeBuyCoinsUI ()
		{
		        UIEvent.m_UIevent.UI_arr [7].SetActive (false);
		}
	//关闭买车的Panel_BuyAllCar（通过商店购买车的界面）

       public void closeBuyAllCarUI ()
		{
		        UIEvent.m_UIevent.UI_arr [8].SetActive (false);
		}
       //关闭全购买道具的UI_arr
       public void closeBuyAllPropsUI ()
       {
               UIEvent.m_UIevent.UI_arr[9].SetActive (false);
       }

       public void closePanel_ResurrectionUI ()
		{
				UIEvent.m_UIevent.UI_arr [10].SetActive (false);
		}


		/// <summary>
		/// 买金币
		/// </summary>
		public void getCoins_10000(){

				// Nothing is credited here; the 10000 coins are added only when
				// getCoins_10000_SDKCallback is invoked.
				AndroidSDK._instance.pay(0);
		}
		public void getCoins_10000_SDKCallback(){
				refreshGoldLabel(10000);
		
				closeBuyCoinsUI ();
		}
		public void getCoins_50000(){
				AndroidSDK._instance.pay(1);
		}
		public void getCoins_50000_SDKCallback(){
				refreshGoldLabel(50000);
				
				closeBuyCoinsUI ();
		}
		public void getCoins_100000(){
		AndroidSDK._instance.pay(2);

		}
		public void getCoins_100000_SDKCallback(){
				refreshGoldLabel(100000);
				
				closeBuyCoinsUI ();
		}

//结束


//cm项目

		public void cmCoins1000(){

				// The cm methods reuse pay indices 0 to 2, the same ones as the getCoins methods.
				AndroidSDK._instance.pay(0);
		}
		public void cmCoins1000Callback(string result){
		}
		public void cmCoins10000(){
				AndroidSDK._instance.pay(1);
		}
		public void cmCoins10000Callback(string result){
		}
		public void cmCoins20000(){
		AndroidSDK._instance.pay(2);
		
		}
		public void cmCoins20000Callback(string result){
		}
		public void cmCoins60000(){
				AndroidSDK._instance.pay(3);
		}
		public void cmCoins60000Callback(string result){
		}
		/// <summary>
		/// Cms the coins80000.
		/// </summary>
		public void cmCoins80000(){
				AndroidSDK._instance.pay(4);
		}
		/// <summary>
		/// Cms the coins80000 callback.
		/// </summary>
		/// <param name="result">Result.</param>
		public void cmCoins80000Callback(string result){
		}
		/// <summary>
		/// Cms the coins100000.
		/// </summary>
		public void cmCoins100000(){
				AndroidSDK._instance.pay(5);
		}
		/// <summary>
		/// Cms the coins100000 callback.
		/// </summary>
		/// <param name="result">Result.</param>
		public void cmCoins100000Callback(string result){
		}


//结束


	//刷新金钱
		void refreshGoldLabel (int num)
		{
				// After saving, the label is rebuilt from LoadMoney rather than from num, so it
				// shows whatever total Gameinfo holds.
				Gameinfo.m_gameinfo.SaveMoney(num);

				// UI_arr[2] must have the child path Sprite_Gold/Label_GoldNum, or Find returns
				// null and GetComponent throws.
				UILabel coin_Label = UIEvent.m_UIevent.UI_arr [2].transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ();
		
				coin_Label.text = "" + Gameinfo.m_gameinfo.LoadMoney ();
		}
	
		public void button_carBuyCoins ()
		{

		// Removing the handler before adding it keeps repeated presses from subscribing it twice,
		// which would credit each reward twice.
		RiseSdkListener.OnAdEvent -= OnCoinSuccess;
        RiseSdkListener.OnAdEvent += OnCoinSuccess;
        
			RiseSdk.Instance.ShowRewardAd(100);
		}

    private void OnCoinSuccess(RiseSdk.AdEventType result, int rewardId, string tag, int ad_type)
    {
		// The handler detaches on the first event it receives, whatever its type, so each button
		// press handles a single ad event.
		RiseSdkListener.OnAdEvent -= OnCoinSuccess;

        if( result==RiseSdk.AdEventType.FREE_COIN_SUC)
        {
        
     
       UILabel coin_Label = UIEvent.m_UIevent.UI_arr [2].transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ();
        
        		// A successful free-coin ad always grants a fixed 200 coins.
        		Gameinfo.m_gameinfo.SaveMoney(200);

				coin_Label.text = "" + Gameinfo.m_gameinfo.LoadMoney ();
        }

		if( result==RiseSdk.AdEventType.FREE_COIN_FAIL)
		{
			RiseSdk.Instance.Toast("Fails free Revive ");
			
			Debug.LogError ("fails: free coin: ");
		}
    }
 

		public void button_Rebirth ()
		{
				UIEvent.m_UIevent.UI_arr [10].SetActive (true);
		}

//关于cm():买车  
		public void button_carPackage ()
		{
				UIEvent.m_UIevent.UI_arr [8].SetActive (true);
		}

		public void button_shopPackage ()
		{
				// On Android the Java activity's FreeCoin method is called, and the using
				// declarations release the Java references when the block ends. On other platforms
				// the props panel UI_arr[9] is opened instead.
				if (Application.platform == RuntimePlatform.Android) {
		
						using AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			
						using AndroidJavaObject obj = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
						Debug.Log ("Unity");
			
						obj.Call ("FreeCoin");

				} else {
						UIEvent.m_UIevent.UI_arr [9].SetActive (true);
				}
		}

//结束


		public void button_PayCar ()
		{
				AndroidSDK._instance.pay(9);
		}
		
		//cm项目：买车
		public void button_PayCar_SDKCallback ()
		{
				closeBuyAllCarUI ();
		}

		//cm项目：买道具
		public void button_PayProps ()
		{
				AndroidSDK._instance.pay(10);
		}

		public void button_PayProps_SDKCallback (string result)
		{
		}
		
		public void button_Panel_Resurrection_NO ()
		{
				closePanel_ResurrectionUI ();
		}
		
		public void button_Panel_Resurrection_YES ()
		{
				// Payment index 8 only starts the revive purchase; the revive itself runs in
				// button_Panel_Resurrection_YES_SDKCallback.
				AndroidSDK._instance.pay(8);
		}
		
		public void button_Panel_Resurrection_YES_SDKCallback ()
		{
				closePanel_ResurrectionUI ();
				yes_Callback ();
		}
	
		private void yes_Callback ()
		{
		
				// Achievement 7 is awarded only while its success flag is still 0, so a revive
				// cannot trigger it twice.
				if(Gameinfo.m_gameinfo.achievement_IsSucces[7] ==0)
				{
					SwitchAchevement.achevement(7);
				}
				// AI cars, props and other spawned objects are cleared before new cars are
				// produced at the end of this method.
				produceAICar.getInstance ().destroyAll ();
				produceProps.getInstance ().destroyAll ();
		
				JoyEvent.m_joyevent.DestroyAnything ();
		
				// The target car is made kinematic with gravity off, so physics cannot move it
				// while the state switches to GameRestart.
				UIEvent.m_UIevent._TargetCar.GetComponent<Rigidbody> ().useGravity = false;
				UIEvent.m_UIevent._TargetCar.GetComponent<Rigidbody> ().isKinematic = true;
		
				GameState.m_currentState = GameState._currentState.GameRestart;
		

				gameOverData.getInstance ().closedGameOverSecond ();
		
				// Gold and magnets are respawned using the road's current _bothTimes value.
				JoyEvent.m_joyevent.InstantiateGoldAndMagnet (RoadBoth.m_roadboth._bothTimes);
		
				UIHUD._UIHUD.refreshReviveNum ();
		
				produceAICar.getInstance ().newCars ();
		
				//cm:解决复活关闭炸弹
				JoyEvent.m_joyevent.Reset();
		}
		

//cm项目：2.02版本购买xm代码；

		public void buyCar3_SDKCallback(){
		}
		
		public void buyCar4_SDKCallback(){
		}

		public void buyCar5_SDKCallback(){
		}
		public void buyCar6_SDKCallback(){
		}

		public void buyCar7_SDKCallback(){
		}

//结束
}
