// Stand-in for the Java side of the Samsung billing plugin (com.velreza.unity.plasma.PlasmaPlugin).
// It answers unpaid: no item is sold or has been purchased here, and a purchase request finishes
// with an error. Each answer is JSON text that reaches PlasmaManager through UnitySendMessage.
using System.Text.Json;
using com.unity3d.player;

namespace com.velreza.unity.plasma
{
	public class PlasmaPlugin
	{
		private const string Receiver = "PlasmaManager";

		private string itemGroupId = "";

		public static PlasmaPlugin instance()
		{
			return new PlasmaPlugin();
		}

		public void init(string itemGroupId, bool useDeveloperFlag, int developerFlag)
		{
			this.itemGroupId = itemGroupId;
		}

		public void SetDeveloperFlag(bool useDeveloperFlag, int developerFlag)
		{
		}

		public void OpenSamsungAppStore(string packageName)
		{
		}

		public void requestItemInformationList(int transactionId, int startNumber, int endNumber)
		{
			Send("itemInformationListReceived", new { transactionId, itemGroupId, itemList = new object[0] });
		}

		public void requestPurchasedItemInformationList(int transactionId, int startNumber, int endNumber)
		{
			Send("purchasedItemInformationListReceived", new { transactionId, itemGroupId, itemList = new object[0] });
		}

		public void requestPurchaseItem(int transactionId, string itemId)
		{
			Send("onPurchaseItemFinished", new { transactionId, itemId, errorCode = 1, errorString = "Payment is not available." });
		}

		private static void Send(string method, object answer)
		{
			UnityPlayer.UnitySendMessage(Receiver, method, JsonSerializer.Serialize(answer));
		}
	}
}
