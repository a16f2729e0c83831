/*
 * Removes the save file stored at the path in saveLocation.
 */
using UnityEngine;
using System.IO;


public partial class SaveLoad : MonoBehaviour {

	public void DeleteSave() {
		// File.Delete does nothing if no file exists at that path.
		File.Delete(saveLocation);
	}
}
