/*
 * Drives menu navigation with a stack of panel objects: the top panel is the one shown, opening a
 * screen hides it and pushes another, and going back pops it and reshows the one beneath. Start
 * puts the first panel on the stack, which the other navigation calls rely on. It also fills every
 * coin label from saved preferences and requests banner and interstitial ads.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class GUIManager : MonoBehaviour
{


	public GameObject[] panels;
	public Text[] lblCoins;
    /// <summary>
    /// Back history, whose top entry is the visible panel. The same panel can be pushed more than
    /// once, so returning to the main menu adds a new entry rather than unwinding.
    /// </summary>
    Stack<GameObject> navPanel = new Stack<GameObject>();

    public void moreGamesButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		}

		public void ExitButton(){
			Application.Quit();
		}
		
		public void TryNewGame(){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.horse.riding.simulatore3d");
		}
	
	void Start () {
        navPanel.Push(panels[0]);
        updateCoinsLabel();
			// bellow 2 statements for ad show
		Adunion4Unity.Instance.preloadBannerAd();
		Adunion4Unity.Instance.showBannerAd(7);
		
		// bellow 2 statement to show InterstitialAd after loading
		Adunion4Unity.Instance.preloadInterstitialAd();
		Adunion4Unity.Instance.showInterstitial("1");
		Adunion4Unity.Instance.setHandleName ("Main Camera");
	}
	
	public void updateCoinsLabel()
    {
        // Reads 0 when the key has never been saved, so the labels show 0 on a first run.
        int val = PlayerPrefs.GetInt("totalCoins");

        foreach (Text txt in lblCoins)
        {
            txt.text = val.ToString();
        }
    }
	void OnEnable(){
		
	}
    public void btnBack()
    {
        // Popping when only the main menu is left empties the stack, and the Peek that follows
        // then throws.
        GameObject panel = navPanel.Pop();
        panel.SetActive(false);
        showCurrentPanel();
    }
    
    public void hideCurrentPanel()
    {
        GameObject panel = navPanel.Peek();
        panel.SetActive(false);
    }

    public void showCurrentPanel()
    {
        GameObject panel = navPanel.Peek();
        panel.SetActive(true);
    }

    public void openCarSelectScreen()
    {
        hideCurrentPanel();
        navPanel.Push(panels[1]);
        showCurrentPanel();
    }

    public void backOnMainMenu()
    {
        hideCurrentPanel();
        navPanel.Push(panels[0]);
        showCurrentPanel();
    }

    public void openCarSelect()
    {
        hideCurrentPanel();
        navPanel.Push(panels[1]);
        showCurrentPanel();
    }

    public void openLevelSelect()
    {
        hideCurrentPanel();
        navPanel.Push(panels[2]);
        showCurrentPanel();
    }

    public void openInAppPanel()
    {
        hideCurrentPanel();
        navPanel.Push(panels[2]);
        showCurrentPanel();
    }

    public void openLevelDetails()
    {
        hideCurrentPanel();
        navPanel.Push(panels[3]);
        showCurrentPanel();
    }
}
