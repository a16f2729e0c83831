using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using CompleteProject;

namespace CompleteProject
{
    // Deriving the Purchaser class from IStoreListener enables it to receive messages from Unity Purchasing.
    public class Purchaser : MonoBehaviour, IStoreListener
    {
        /// <summary>
        /// All four are used only in ProcessPurchase, once per granted purchase, so they must be
        /// assigned before a purchase completes.
        /// </summary>
        public Money money;
        public SaveLoad saveLoad;
        public Help help;
        public AudioUnit audioUnit;

        /// <summary>
        /// Both references are static, so the store connection outlives this component and a later
        /// Purchaser reuses it instead of initializing again. Start checks only this field.
        /// </summary>
        private static IStoreController m_StoreController;          // The Unity Purchasing system.
        private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

        /// <summary>
        /// These ids must equal the store's product ids exactly. ProcessPurchase compares them with
        /// ordinal, case-sensitive equality, and any other id falls to the unrecognized branch. The
        /// fields are static and writable, so changing one after InitializePurchasing leaves the
        /// registered product and the comparison out of step.
        /// </summary>
        public static string kProductIDConsumable1 = "gempurchase1";
        public static string kProductIDConsumable2 = "gempurchase2";
        public static string kProductIDConsumable3 = "gempurchase3";
        public static string kProductIDConsumable4 = "gempurchase4";

        void Start()
        {
            // If we haven't set up the Unity Purchasing reference
            if (m_StoreController == null)
            {
                // Begin to configure our connection to Purchasing
                InitializePurchasing();
            }
        }

        public void InitializePurchasing()
        {
            // If we have already connected to Purchasing ...
            if (IsInitialized())
            {
                // ... we are done here.
                return;
            }
            //Make builder: Defines the configuration for making the UnityPurchasing instance
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            //Add Product: Make a product for each of our items.
			// THIS PRODUCT DEFINITION MUST CHANGE FOR EACH ITEM YOU ARE ADDING
            builder.AddProduct(kProductIDConsumable1, ProductType.Consumable);
            // Consumable products can be bought repeatedly, and each successful purchase is
            // granted again in ProcessPurchase.
            builder.AddProduct(kProductIDConsumable2, ProductType.Consumable);
            builder.AddProduct(kProductIDConsumable3, ProductType.Consumable);
            builder.AddProduct(kProductIDConsumable4, ProductType.Consumable);

            // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration
            // and this class' instance (will get OnInitialized).
            UnityPurchasing.Initialize(this, builder);
        }

        /// <summary>
        /// Both references are assigned together in OnInitialized, so they are null until
        /// initialization succeeds.
        /// </summary>
        private bool IsInitialized()
        {
            // Only say we are initialized if both the Purchasing references are set.
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }

        //BUTTON FUNCTIONS
        //These are the functions that run when a button is pressed.
        public void BuyConsumable1()
        {
            // Buy the consumable1 product using its general identifier. Expect a response either
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDConsumable1);
        }
        public void BuyConsumable2()
        {
            BuyProductID(kProductIDConsumable2);
        }
        public void BuyConsumable3()
        {
            BuyProductID(kProductIDConsumable3);
        }
        public void BuyConsumable4()
        {
            BuyProductID(kProductIDConsumable4);
        }
        //BUY PRODUCT BY ID

        void BuyProductID(string productId)
        {
            // If Purchasing has been initialized ...
            if (IsInitialized())
            {
                // ... look up the Product reference with the general product identifier and the Purchasing 
                // system's products collection.
                Product product = m_StoreController.products.WithID(productId);

                // If the look up found a product for this device's store and that product is ready to be sold ... 
                if (product != null && product.availableToPurchase)
                {
					//Purchasing product asychronously
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                    // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                    m_StoreController.InitiatePurchase(product);
                }
                // Otherwise ...
                else
                {
                    // ... report the product look-up failure situation  
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }
            //If Purchasing has not yet Initialized
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or retrying initialization.
            else
            {
                // Nothing here retries. InitializePurchasing is public and can be called again,
                // and it returns at once when already initialized.
                Debug.Log("BuyProductID FAIL. Not initialized.");
            }
        }

        //RESTORE PURCHASES

        public void RestorePurchases()
        {
            // If Purchasing has not yet been set up ...
            if (!IsInitialized())
            {
		
                // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
                Debug.Log("RestorePurchases FAIL. Not initialized.");
                return;
            }

		
            // BASIC: This is an iOS specific function as Google has no mechanism to restore
			// If we are running on an Apple device ... 
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // ... begin restoring purchases
                Debug.Log("RestorePurchases started ...");

                // Fetch the Apple store-specific subsystem.
                var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();  //BASIC SETUP... = The extension for transaction restoration on iOS.

                //BASIC SETUP... "RestoreTransactions" registers the listener
                apple.RestoreTransactions((result) => {

					//User response: Let them know restore transactions has finished, and the purchase history will be shown if there are any available
                    Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");

                });
            }
            // Otherwise ...
            else
            {
                // ... report the fact restore purchases is not supported on this platform.
                Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
            }
        }
		
		//END BUY PRODUCT BY ID
        //END BUTTON FUNCTIONS


        //IAP Listeners. These run in the background waiting until a purchasing event happens
        //purchasing events include: initialize purchasing, buy, restore

        // BASIC SETUP: This fuction is defined by the IStoreListener interface...
        // if we are listening correctly then we will run this function...
        // which is a Basic Setup that can be reused - don't really need to change this code.
        // Ok this says Store is Initialized
        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            // Until this callback arrives, IsInitialized stays false and every buy or restore
            // request only logs a failure.
            Debug.Log("OnInitialized: PASS");

            // Overall Purchasing system, configured like store, that has been initialized By Unity. Check whether both are available prior to calling purchasing methods.
            m_StoreController = controller;

            // Store specific subsystem, for orderig products via native store. Check whether both are available prior to calling purchasing methods.
            m_StoreExtensionProvider = extensions;
        }



        //BASIC SETUP: This function is defined by the IStoreListener interface...W
        // orks the same way OnInitialized but for failures
        // Ok this says Store is Initialized has failed
        public void OnInitializeFailed(InitializationFailureReason error)
        {
			//OnInitializeFailed InitializationFailureReason
            Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
        }

		//BASIC SETUP: This function is defined by the IStoreListener interface... 
		// Detects if product purchase is successful
		// The only thing that changes here are the consol lells and the productID's 
		// Ok this says Product Purchase.
        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
			// The first phase of purchase consists of acquisition of the product and associated bookkeeping.
		
			// A purchase processing response must be returned, either with a status of Complete after an item purchase has been granted.
			// Use PurchaseProcessingResult.Complete
			
			// Use if one instance should be returned only, or use PurchaseProcessingResult.Pending,
			// has been persisted ( DB, ...) and a recurrent process will grant the product soon afterwards.
			// Use PurchaseProcessingResult.Pending
			

			//For each product, check which triggered the purchase event...
			//and react by distributing the in game reward for that product. 
			//Only one condition should be granted positive.
            if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable1, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product1: '{0}'", args.purchasedProduct.definition.id));
                // The grant is added and then written by saveLoad.Save before Complete is
                // returned, so it is stored before the store treats the transaction as finished
                // and stops delivering it. Pack sizes run 25, 140, 325 and 700 gems for products 1
                // to 4, added to the int Money.science.
                Money.science += 25;
                Stats.gemsPurchased += 25;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();

                // This counter changes after Save, so it is only stored by a later save.
                Stats.gemPurchaseCount1++;
        
                // Runs once per granted purchase, after the save and the sound.
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable2, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product2: '{0}'", args.purchasedProduct.definition.id));
                // Same steps as product 1, with 140 gems.
                Money.science += 140;
                Stats.gemsPurchased += 140;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();

                // Changed after Save, as with product 1.
                Stats.gemPurchaseCount2++;
        
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable3, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product3: '{0}'", args.purchasedProduct.definition.id));
                // Same steps as product 1, with 325 gems.
                Money.science += 325;
                Stats.gemsPurchased += 325;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();

                // Changed after Save, as with product 1.
                Stats.gemPurchaseCount3++;
               
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable4, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product4: '{0}'", args.purchasedProduct.definition.id));
                // Same steps as product 1, with 700 gems.
                Money.science += 700;
                Stats.gemsPurchased += 700;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();

                // Changed after Save, as with product 1.
                Stats.gemPurchaseCount4++;
               
                help.InAppPurchaseCommentStart();
            }
            else
            {
                // Complete is still returned after this branch, so a purchase with an unknown id
                // is closed with nothing granted.
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            }

			// Return a flag indicating whether this product has completely been received, or if the application needs 
			// to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
			// saving purchased products to the cloud, and when that save is delayed. 
            return PurchaseProcessingResult.Complete;
        }

        //BASIC SETUP: Possible Errors...
        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {
			//reports the fact the purchase has failed
			// includes the reason 
			Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        }
    }
}
