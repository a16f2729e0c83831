using UnityEngine;
using UnityEngine.Advertisements;
using Facebook.Unity;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;

public partial class SaveLoad : MonoBehaviour {
	public partial class PlayerData{
	}
}
