/*
 * Tests the parental lock: three dials from 0 to 9, a code written as words, and a check that
 * switches enableGameObjects on and disableGameObjects off once the dials match the code. The lock
 * is built hidden, ticked once and then shown. Each new showing allows one more unlock.
 */
using UnityEngine;
using Xunit;

public class ParentalTests : SceneTest {
	GameObject settings, locked;
	ParentalSystem parental;

	// The lock as the menu holds it: hidden until an adult asks for it.
	void ShowLock () {
		GameObject panel = Make ("ParentalLock");
		panel.SetActive (false);
		parental = panel.AddComponent<ParentalSystem> ();
		parental.lockOne = Make ("LockOne", panel).AddComponent<UILabel> ();
		parental.lockTwo = Make ("LockTwo", panel).AddComponent<UILabel> ();
		parental.lockThree = Make ("LockThree", panel).AddComponent<UILabel> ();
		parental.showPassword = Make ("Password", panel).AddComponent<UILabel> ();
		// settings and locked are assigned inside the array initializers, so the tests can check
		// the two objects the lock switches.
		parental.enableGameObjects = new[] { settings = Make ("SettingsButton") };
		parental.disableGameObjects = new[] { locked = Make ("LockedButton") };
		Tick ();
		panel.SetActive (true);
	}

	static string Word (int digit) {
		// DialogType.Cero plus a digit picks the entry for that digit, so 0 to 9 map onto ten
		// consecutive dialog types.
		return LanguageDictionary.GlobalDialogs[DialogLanguage.English][DialogType.Cero + digit];
	}

	[Fact]
	public void TheCodeShownAsWordsUnlocksOnceEachTimeTheLockIsShown () {
		LanguageDictionary.language = DialogLanguage.English;
		ShowLock ();
		Assert.Equal (Word (parental.passwordOne) + ", " + Word (parental.passwordTwo) + ", " + Word (parental.passwordThree), parental.showPassword.text);
		Assert.Equal (parental.numberOne.ToString (), parental.lockOne.text);
		// Dial three is set one past its code, wrapping 9 to 0, so the first check fails.
		parental.numberThree = (parental.passwordThree + 1) % 10;
		Tick ();
		Assert.False (settings.activeSelf);
		Assert.True (locked.activeSelf);

		while (parental.numberOne != parental.passwordOne) parental.SumOne ();
		while (parental.numberTwo != parental.passwordTwo) parental.SubTwo ();
		Tick ();
		Assert.False (settings.activeSelf);
		// One step down brings dial three back to its code and completes the match.
		parental.SubThree ();
		Tick ();
		Assert.True (settings.activeSelf);
		Assert.False (locked.activeSelf);

		// Turned off by hand, the settings button stays off: the lock does not unlock again while
		// it stays shown.
		settings.SetActive (false);
		Tick ();
		Assert.False (settings.activeSelf);

		// Hiding and showing the lock re-arms it, so matching dials unlock a second time.
		parental.gameObject.SetActive (false);
		parental.gameObject.SetActive (true);
		parental.numberOne = parental.passwordOne;
		parental.numberTwo = parental.passwordTwo;
		parental.numberThree = parental.passwordThree;
		Tick ();
		Assert.True (settings.activeSelf);
	}

	[Fact]
	public void DialsWrapBetweenNineAndZero () {
		ShowLock ();
		// Each dial wraps both ways, 9 plus one giving 0 and 0 minus one giving 9, and its label
		// shows the new digit.
		parental.numberOne = 9;
		parental.SumOne ();
		Assert.Equal (0, parental.numberOne);
		Assert.Equal ("0", parental.lockOne.text);
		parental.SubOne ();
		Assert.Equal (9, parental.numberOne);
		parental.numberTwo = 0;
		parental.SubTwo ();
		Assert.Equal ("9", parental.lockTwo.text);
		parental.SumTwo ();
		Assert.Equal ("0", parental.lockTwo.text);
		parental.numberThree = 9;
		parental.SumThree ();
		Assert.Equal ("0", parental.lockThree.text);
		parental.SubThree ();
		Assert.Equal ("9", parental.lockThree.text);
	}
}
