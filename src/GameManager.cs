/*
 * Holds three totals; Awake publishes the object as the static Instance, which is null until then.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance { get; private set; }

    public double TotalGold;
    public double TotalStars;
    public double TotalCoins;

    void Awake()
    {
        Instance = this;
    }
}
