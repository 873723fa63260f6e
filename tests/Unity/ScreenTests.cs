/*
 * Drives the Plasma and StoreKit listener and GUI classes through simulated Unity messages and
 * button clicks, capturing Console output to check what the listeners logged. Each test runs on
 * the Android platform, and listeners only log between OnEnable and OnDisable. The button tests
 * expect the calls to be answered without any payment taking place.
 */
using System;
using System.IO;
using com.unity3d.player;
using UnityEngine;
using Xunit;

namespace Velreza.Tests.Unity
{
    public class ScreenTests
    {
        /// <summary>
        /// A new instance is built for each fact, so every test starts on the Android platform.
        /// </summary>
        public ScreenTests()
        {
            Application.platform = RuntimePlatform.Android;
        }

        /// <summary>
        /// Console.Out is restored in the finally block even if the action throws, so later tests
        /// are not left writing into this buffer.
        /// </summary>
        private static string Output(Action action)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        /// <summary>
        /// The click is registered first, and then every behaviour's OnGUI runs in order, so
        /// whichever one draws that label reacts to it.
        /// </summary>
        private static void Click(string label, params MonoBehaviour[] screen)
        {
            GUI.Click(label);
            foreach (var behaviour in screen)
                behaviour.SendMessage("OnGUI");
        }

        [Fact]
        public void PlasmaCallbacksReachTheListenerWithTypedItems()
        {
            new PlasmaManager();
            var listener = new PlasmaEventListener();
            // The listener logs only while enabled. After OnDisable, the last message logs
            // nothing, so "Gem" is absent.
            listener.SendMessage("OnEnable");
            // The item object is left unclosed so that each message can add its own fields before
            // supplying the closing brace.
            const string item = "{\"currencyUnit\": \"$\", \"itemName\": \"Gem\", \"itemPrice\": 0.99, \"currencyUnitPrecedes\": true, \"itemDescription\": \"Shiny\", \"currencyUnitHasPenny\": true";

            var output = Output(() =>
            {
                UnityPlayer.UnitySendMessage("PlasmaManager", "itemInformationListReceived", "{\"itemList\": [" + item + "}]}");
                UnityPlayer.UnitySendMessage("PlasmaManager", "purchasedItemInformationListReceived", "{\"itemList\": [" + item + ", \"paymentId\": \"p1\", \"purchaseDate\": \"today\"}]}");
                UnityPlayer.UnitySendMessage("PlasmaManager", "onPurchaseItemFinished", "{\"item\": " + item + ", \"paymentId\": \"p2\", \"purchaseDate\": \"today\"}}");
            });
            listener.SendMessage("OnDisable");

            // Each handler logs its items; the purchase's result table logs its item as well.
            Assert.Equal(4, output.Split("unit: $, name: Gem, price: 0.99, desc: Shiny").Length - 1);
            Assert.Contains("onPurchaseItemFinishedEvent", output);
            Assert.DoesNotContain("Gem", Output(() => UnityPlayer.UnitySendMessage("PlasmaManager", "itemInformationListReceived", "{\"itemList\": [" + item + "}]}")));
        }

        [Fact]
        public void PlasmaButtonsAreAnsweredUnpaid()
        {
            var screen = new MonoBehaviour[] { new PlasmaManager(), new PlasmaEventListener(), new PlasmaUIManager() };
            screen[1].SendMessage("OnEnable");

            var output = Output(() =>
            {
                Click("Init", screen);
                Click("Request Item Info", screen);
                Click("Request Purchased Item Info", screen);
                Click("Request Purchase Item", screen);
            });
            screen[1].SendMessage("OnDisable");

            Assert.Contains("itemInformationListReceivedEvent", output);
            // The purchase request is answered with a fixed transaction id and a
            // payment-unavailable error, and no payment id appears in any output.
            Assert.Contains("transactionId: 654", output);
            Assert.Contains("errorString: Payment is not available.", output);
            Assert.DoesNotContain("paymentId", output);
        }

        [Fact]
        public void StoreKitButtonsAreAnsweredUnpaid()
        {
            var screen = new MonoBehaviour[] { new StoreKitEventListener(), new StoreKitGUIManager() };
            screen[0].SendMessage("OnEnable");

            var output = Output(() =>
            {
                Click("Is Ready To Make Payments?", screen);
                Click("Purchase hp02", screen);
                Click("restore", screen);
            });
            screen[0].SendMessage("OnDisable");

            // Each click adds exactly one line, and all three report that payments are not
            // possible.
            Assert.Equal(new[] { "can make payments returned: False", "purchaseFailed: Payments are not available: hp02", "restoreTransactionsFinished False" },
                output.Trim().Split(Environment.NewLine));
        }
    }
}
