// The start: does the Unity scene's part for src/unlockcharacter.cs.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static unlockcharacter Load()
    {
        // Every object starts active, so any hiding after Load comes from Awake and the stored
        // PlayerPrefs.
        unlockcharacter shop = new unlockcharacter
        {
            Character2 = new GameObject(),
            Character3 = new GameObject(),
            price1 = new GameObject(),
            price2 = new GameObject(),
            buybutton = new GameObject(),
            currency = new Text()
        };
        // Runs by hand, after the fields are set, as nothing else calls it here.
        shop.Awake();
        return shop;
    }

    public static void Main(string[] args)
    {
        // args[0] must be an integer, or this throws before any shop exists.
        PlayerPrefs.SetInt("Currency", int.Parse(args[0]));
        unlockcharacter shop = Load();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line == "buy")
            {
                shop.BUY();
            }
            if (line == "reload")
            {
                // PlayerPrefs stay in memory for the whole run, so purchases carry into the new
                // shop.
                shop = Load();
            }
            // Printed after every input line, recognized or not.
            Console.WriteLine("currency:{0} Character2:{1} price1:{2} Character3:{3} price2:{4} buybutton:{5}",
                shop.currency.text, shop.Character2.activeSelf, shop.price1.activeSelf,
                shop.Character3.activeSelf, shop.price2.activeSelf, shop.buybutton.activeSelf);
        }
    }
}
