/*
 * Shows the review panel and hides the drink effect, changing each object's active state only when
 * it differs.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public GameObject reviewPanel;
    public GameObject drinkEffect;

    public void OpenReview()
    {
        if (!reviewPanel.activeInHierarchy)
        {
            reviewPanel.SetActive(true);
        }
    }

    //식욕 억제 끝
    public void StopDrink()
    {
        if (drinkEffect.activeInHierarchy)
        {
            drinkEffect.SetActive(false);
        }
    }
}
