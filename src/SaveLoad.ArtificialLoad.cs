/*
 * Reads the input field's text and, if it matches one fixed code, sets preset stats and money,
 * then calls Save and Load.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SaveLoad : MonoBehaviour {
    public void ArtificialLoad() {
        inputFieldString = inputField.text;

        // Any other text leaves all state unchanged.
        if (inputFieldString == "B1") {
            Stats.zoosSold = 1;
            Money.cash = 1000f;
            Money.science = 500;
            OpenZoo.zooIsOpen = true;
            Stats.speciesOwned = 1;
            Save();
            Load();
        }
    }
}
