/*
 * Seat variant for the dealer whose main panel starts hidden.
 */
using UnityEngine;

public class SeatDealer : Seat
{
    public GameObject _dealer;
    
    void Start ()
    {
        _mainPanel.SetActive(false);
    }
}
