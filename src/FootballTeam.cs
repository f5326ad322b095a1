 /*
  * Unity component holding one club's name, sprite paths, colours, prices, lock flag, usable level
  * and purchase key; only TeamID is a field, the rest are auto-properties.
  */
 using UnityEngine;
 using Assets.Scripts.Interface;


 public class FootballTeam : MonoBehaviour
 {
 public string TeamName { get; set; }
 public string Logo { get; set; }
 public string LockLogo { get; set; }
 public Color[] TeamColors { get; set; }
 public int TeamID;
 public float MoneyPrice { get; set; }
 public int GoldPrice { get; set; }
 public bool IsLocked { get; set; }
 public int UsableLevel { get; set; }
 public string PurchaseKey { get; set; }
 }
