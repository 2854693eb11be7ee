/*
 * Serializable container of eighteen integers, six per player slot for three slots: skin, level,
 * health, attack, defence and experience. Because they are plain instance fields, they can be
 * serialized where static fields cannot.
 */
using UnityEngine;

	[System.Serializable]
	class PlayerDataSave {

    public int playerOneSkin;
    public int playerOneLvl;
    public int playerOneHealth;
    public int playerOneAttack;
    public int playerOneDefence;
    public int playerOneExp;
    public int playerTwoSkin;
    public int playerTwoLvl;
    public int playerTwoHealth;
    public int playerTwoAttack;
    public int playerTwoDefence;
    public int playerTwoExp;
    public int playerThreeSkin;
    public int playerThreeLvl;
    public int playerThreeHealth;
    public int playerThreeAttack;
    public int playerThreeDefence;
    public int playerThreeExp;

}
