/*
 * Runs a three-digit combination lock. Each time the object is enabled, OnEnable draws random dial
 * digits and a random target, shows the dials in lockOne to lockThree, and spells the target out
 * in showPassword in the current language. The Sum and Sub methods step one dial up or down with
 * wraparound. While detection is on, Update compares dials to target every frame; on a match it
 * activates enableGameObjects, deactivates disableGameObjects and stops checking.
 */
using UnityEngine;

public class ParentalSystem : MonoBehaviour {
	public UILabel lockOne;
	public UILabel lockTwo;
	public UILabel lockThree;

	public int numberOne;
	public int numberTwo;
	public int numberThree;

	public int passwordOne;
	public int passwordTwo;
	public int passwordThree;

	public LoadScenes loadScenes;
	public UILabel showPassword;

	public GameObject[] enableGameObjects;
	public GameObject[] disableGameObjects;

	private DialogType numberWord;
	private bool activePasswordDetection = true;

	void Start(){
		// Start runs after the first OnEnable, so the objects to reveal stay hidden until a match.
		foreach (GameObject item in enableGameObjects) {
			item.SetActive (false);
		}
	}

	void Update () {
		if (activePasswordDetection) {
			CheckPassword (true);
		}
	}

	void OnEnable () {
		activePasswordDetection = true;
		// Dials and target are drawn independently, so all three can match at once, a 1-in-1000
		// chance; the next Update then unlocks straight away.
		numberOne = RandomNumberGenerator ();
		numberTwo = RandomNumberGenerator ();
		numberThree = RandomNumberGenerator ();

		passwordOne = RandomNumberGenerator ();
		passwordTwo = RandomNumberGenerator ();
		passwordThree = RandomNumberGenerator ();

		lockOne.text = numberOne.ToString ();
		lockTwo.text = numberTwo.ToString ();
		lockThree.text = numberThree.ToString ();

		showPassword.text = CheckNumbers(passwordOne) + ", " + CheckNumbers (passwordTwo) + ", " + CheckNumbers(passwordThree);
	}

	int RandomNumberGenerator () {
		return Random.Range (0, 10);
	}

	void CheckPassword (bool detectPassword) {
		if (numberOne == passwordOne && numberTwo == passwordTwo && numberThree == passwordThree) {
			if (detectPassword) {
				foreach (GameObject item in enableGameObjects) {
					item.SetActive (true);
				}
				foreach (GameObject item in disableGameObjects) {
					item.SetActive (false);
				}
				// Detection stops after unlocking, so the enable and disable lists are applied
				// only once each time the lock is shown.
				activePasswordDetection = false;

			} else {
				// A match with detectPassword false rerolls the dials and target instead of
				// unlocking.
				OnEnable ();
			}
		} 
	}

	public void SumOne () {
		numberOne++;
		// Stepping up from 9 gives 10, which ModNumber wraps to 0.
		numberOne = ModNumber (Mathf.Abs(numberOne));
		lockOne.text =  numberOne.ToString() ;
	}

	public void SumTwo () {
		numberTwo++;
		numberTwo = ModNumber (Mathf.Abs(numberTwo));
		lockTwo.text = numberTwo.ToString ();
	}

	public void SumThree () {

		numberThree++;
		numberThree = ModNumber (Mathf.Abs(numberThree));
		lockThree.text = numberThree.ToString ();
	}

	public void SubOne () {
		numberOne--;
		// Stepping down from 0 gives -1, which is replaced with 9, so the dial wraps from 0 to 9.
		if (numberOne == -1) {
			numberOne = 9;
		} 
		numberOne = ModNumber (Mathf.Abs(numberOne));
		lockOne.text = numberOne.ToString ();
	}

	public void SubTwo () {
		numberTwo--;
		if (numberTwo == -1) {
			numberTwo = 9;
		}
		numberTwo = ModNumber (Mathf.Abs(numberTwo));
		lockTwo.text = numberTwo.ToString ();
	}

	public void SubThree () {
		numberThree--;
		if (numberThree == -1) {
			numberThree = 9;
		}
		numberThree = ModNumber (Mathf.Abs(numberThree));
		lockThree.text = numberThree.ToString ();
	}

	int ModNumber (int num) {
		return num % 10;
	}

	string CheckNumbers (int number) {
		// Loads the LanguageDictionary messages when dialogActivate is false, before GlobalDialogs
		// is read below.
		if (LanguageDictionary.dialogActivate == false) {
			LanguageDictionary.LoadMessages ();
		}

		// Parses the digit's word into a DialogType member. A number outside 0 to 9 matches no
		// branch and reuses the previous numberWord.
		if (number == 0) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Cero");
		}
		if (number == 1) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "One");
		}
		if (number == 2) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Two");
		}
		if (number == 3) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Three");
		}
		if (number == 4) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Four");
		}
		if (number == 5) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Five");
		}
		if (number == 6) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Six");
		}
		if (number == 7) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Seven");
		}
		if (number == 8) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Eight");
		}
		if (number == 9) {
			numberWord = (DialogType) System.Enum.Parse (typeof(DialogType), "Nine");
		}
		// Looks up the word in the current language; for example, 3 returns the Three entry.
		return LanguageDictionary.GlobalDialogs[LanguageDictionary.language][numberWord];
	}
}
