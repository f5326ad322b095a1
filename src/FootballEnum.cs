/*
 * Nests two enums: League with explicit values 1–4, MovingType with 0–1.
 */
using UnityEngine;

public class FootballEnum
{    

    public enum League
    {
        Primier = 1,
        Bundes = 2,
        La = 3,
        Turkey = 4
    }
    public enum MovingType
    {
        X = 0,
        Z = 1
    }
}
