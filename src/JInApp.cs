/*
 * Sets up the billing helper once when the object wakes, then offers five public methods, each
 * asking that helper to buy one fixed product identifier.
 */
using UnityEngine;
using UnityEngine.UI;

public class JInApp : MonoBehaviour
{
    private void Awake()
    {
        // Runs in Awake, so setup finishes before Start and before any later frame's purchase
        // call.
        GameBillingManagerExample.init();
    }

    public void AddCoins() {
        GameBillingManagerExample.purchase("small_coins_bag");
    }

    public void AddGems1() {
        GameBillingManagerExample.purchase("diamondpacka");
    }

    public void AddGems2() {
        GameBillingManagerExample.purchase("diamondpackb");
    }

    public void AddGems3() {
        GameBillingManagerExample.purchase("diamondpackc");
    }

    public void Boost() {
        GameBillingManagerExample.purchase("coins_bonus");
    }
}
