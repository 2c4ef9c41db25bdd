/*
 * Checks unlockcharacter's two-step shop, built through Scene.Load after PlayerPrefs is seeded.
 * PlayerPrefs here is one static dictionary shared by all tests, so LoadWith sets all three keys
 * before each load. The tests fix the prices at 500 and then 1000, the buying order, Awake hiding
 * what stored flags mark as bought, and a short balance changing nothing.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    static unlockcharacter LoadWith(int currency, int character1, int character2)
    {
        PlayerPrefs.SetInt("Currency", currency);
        PlayerPrefs.SetInt("character1", character1);
        PlayerPrefs.SetInt("character2", character2);
        return Scene.Load();
    }

    [Fact]
    public void BuySellsTheNextCharacterForItsPrice()
    {
        unlockcharacter shop = LoadWith(1600, 0, 0);
        shop.BUY();
        Assert.Equal(1100, PlayerPrefs.GetInt("Currency"));
        // The shown balance has a leading space before the number.
        Assert.Equal(" 1100", shop.currency.text);
        Assert.False(shop.Character2.activeSelf || shop.price1.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("character1"));
        Assert.True(shop.Character3.activeSelf);
        shop.BUY();
        // 1100 less the second price of 1000 leaves 100.
        Assert.Equal(100, PlayerPrefs.GetInt("Currency"));
        Assert.False(shop.Character3.activeSelf || shop.price2.activeSelf || shop.buybutton.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("character2"));
    }

    [Fact]
    public void AwakeRestoresWhatWasBought()
    {
        unlockcharacter shop = LoadWith(1600, 1, 0);
        Assert.False(shop.Character2.activeSelf || shop.price1.activeSelf);
        Assert.True(shop.Character3.activeSelf && shop.buybutton.activeSelf);
        shop.BUY();
        Assert.Equal(600, PlayerPrefs.GetInt("Currency"));
        shop = LoadWith(600, 1, 1);
        Assert.False(shop.Character3.activeSelf || shop.price2.activeSelf || shop.buybutton.activeSelf);
    }

    [Fact]
    public void AShortBalanceChangesNothing()
    {
        unlockcharacter shop = LoadWith(400, 0, 0);
        shop.BUY();
        Assert.Equal(400, PlayerPrefs.GetInt("Currency"));
        Assert.True(shop.Character2.activeSelf);
        shop = LoadWith(650, 0, 0);
        shop.BUY();
        // 650 less 500 leaves 150, short of 1000, so this BUY changes nothing.
        shop.BUY();
        Assert.Equal(150, PlayerPrefs.GetInt("Currency"));
        Assert.Equal(0, PlayerPrefs.GetInt("character2"));
        Assert.True(shop.Character3.activeSelf);
    }
}
