/*
 * Shows a rating popup whose close button appears only after a four-second delay, and sends the
 * player to the store listing when they rate, saving a rated flag first.
 */
using UnityEngine;
using UnityEngine.UI;


public class RateUs_BM : MonoBehaviour
{
    public Text dynmaicText;
    public Text RateTittle;
    public GameObject CloseBtn;
    float val = 1000;
    // Use this for initialization
    void Start()
    {
        CloseBtn.SetActive(false);
    }
    void OnEnable()
    {
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }

    public void Open(string str = "Rate to support")
    {
        this.gameObject.SetActive(true);
        CloseBtn.SetActive(false);
        Debug.Log("Rating Popup Opened.............................");
        // Invoke finds EnableCloseBtn by its name, so renaming that method would stop the close
        // button from ever appearing.
        Invoke("EnableCloseBtn", 4f);
    }
    void EnableCloseBtn()
    {
        // The popup may have been closed during the delay, and this check keeps the button hidden
        // then.
        if ((gameObject.activeInHierarchy) && CloseBtn)
        {
            CloseBtn.SetActive(true);
        }
    }
    public void OpenMenu()
    {
        Close();
    }

    public void RateUs()
    {
        PlayerPrefManager.setIntVal(PlayerPrefManager.rated, 1);
        Application.OpenURL("market://details?id=" + gameConfigs.gamePackageID);
        Debug.Log("gameConfigs.gamePackageID.........." + gameConfigs.gamePackageID);
        Close();
    }

    public void AssignText(string str = "Rate to support")
    {
        dynmaicText.text = str;
    }

}
