/*
 * Runs a two-step character shop backed by PlayerPrefs. On load, Awake reads the saved
 * "character1" and "character2" flags, hides the offers already bought and picks the next tier.
 * BUY then checks the saved "Currency" against that tier's cost, records the purchase, deducts the
 * cost and refreshes the currency label.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlockcharacter: MonoBehaviour
{

    public GameObject[] characterlist;
    public GameObject[] characterimages;
    public GameObject Character2;
    public GameObject Character3;
    public GameObject price1;
    public GameObject price2;
    /// <summary>
    /// Selects the tier BUY attempts: 1 is the first offer costing 500, and 2 is the second offer
    /// costing 1000.
    /// </summary>
    public int amountless;
   public int amount;
    public Text currency;
    public GameObject buybutton;

    public void Awake() 
    {
        // Starts at tier 1. A saved character1 flag moves it to tier 2 and hides the first offer's
        // object and price.
        amountless = 1;
        print("case 1    "+amountless);
        if  (PlayerPrefs.GetInt("character1")==1)
        {
            amountless = 2;
            print(amountless);
            Character2.gameObject.SetActive(false);
            price1.gameObject.SetActive(false);
        }
        // When character2 is saved, both offers are done, so the buy button is hidden too.
        if (PlayerPrefs.GetInt("character2") == 1)
        {
            Character3.gameObject.SetActive(false);
            price2.gameObject.SetActive(false);
            buybutton.gameObject.SetActive(false);
        }
    }

	void Start ()
    {
	
	}

    public void BUY()
    {
        // Currency is read fresh on each click. If it is below the tier's cost, nothing changes.
        amount = PlayerPrefs.GetInt("Currency");
          switch (amountless)
          {
              case 1:
                  if (amount >= 500)
                  {
                      PlayerPrefs.SetInt("character1", 1);
                      Character2.gameObject.SetActive(false);
                      price1.gameObject.SetActive(false);
                      // For example, with 700 currency the stored value becomes 200, the label
                      // shows " 200", and the next click needs 1000.
                      amountless = 2;
                      amount = PlayerPrefs.GetInt("Currency");
                      amount = amount - 500;
                      PlayerPrefs.SetInt("Currency", amount);
                      currency.text = " " + PlayerPrefs.GetInt("Currency");
                  }
                      break;
              case 2:
                      if (amount >= 1000)
                      {
                          PlayerPrefs.SetInt("character2", 1);
                          Character3.gameObject.SetActive(false);
                          price2.gameObject.SetActive(false);
                          // Hiding the button stops further purchases, and amountless stays at 2.
                          buybutton.gameObject.SetActive(false);
                          amount = PlayerPrefs.GetInt("Currency");
                          amount = amount - 1000;
                          PlayerPrefs.SetInt("Currency", amount);
                          currency.text = " " + PlayerPrefs.GetInt("Currency");
                      }
                      break;

        }
        
    }


    void Update ()
    {
	
	}
}
