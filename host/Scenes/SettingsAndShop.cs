using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The settings screen: SettingsManager with the music and effects buttons.</summary>
        [Scene("Settings")]
        static void Settings()
        {
            Wire(Root<SettingsManager>());
        }

        /// <summary>The shop: ShopManager with its item counts and the purchase and not-enough panels, and TopManager's coin bar.</summary>
        [Scene("Shop")]
        static void Shop()
        {
            ShopManager shop = Root<ShopManager>();
            Wire(shop);
            Under(shop.purchasePowerUp, shop.powerUpName, shop.powerUpInfo);
            shop.facebookShareText.text = "Share\nFor\nFree Coins";
            shop.facebookPriceText.text = "10,000";
            Wire(Root<TopManager>());
        }
    }
}
