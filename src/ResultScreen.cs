using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Result panel for a finished level. SetResult fills it in, and OnDisable hides the optional rows
/// and stars again so the panel can be reused for the next level.
/// </summary>
public class ResultScreen : MonoBehaviour {

	//Text component for fare
	[SerializeField]
	private Text m_Fare;
	
	//Text component for distance travelled
	[SerializeField]
	private Text m_Miles;

	//Game obj for rash
	[SerializeField]
	private GameObject m_RashGameObj;

	//Game obj for casualty
	[SerializeField]
	private GameObject m_CasualtyGameObj;
	
	//Game obj for late
	[SerializeField]
	private GameObject m_LateGameObj;

	//Text component for rash penalty
	[SerializeField]
	private Text m_RashPenalty;
	
	//Text component for casualty penalty
	[SerializeField]
	private Text m_CasualtyPenalty;
	
	//Text component for late penalty
	[SerializeField]
	private Text m_LatePenalty;

	//Text component for fare earned
	[SerializeField]
	private Text m_FareEarned;

	//Text component for fuel used
	[SerializeField]
	private Text m_FuelUsed;

	//Game obj for stars
	[SerializeField]
	private GameObject[] m_Stars;

	//Text component for total money
	[SerializeField]
	private Text m_TotalMoney;

	//Text component for totalrating
	[SerializeField]
	private Text m_OverAllRating;

	//Slider component for fuel
	[SerializeField]
	private Slider m_FuelSlider;
	
	// Use this for initialization
	void OnEnable () {
		
		// A Unity slider clamps its value, so stored fuel above Constant.MAX_FUEL shows a full bar.
		m_FuelSlider.maxValue = Constant.MAX_FUEL;
	}

	/// <summary>
	/// Sets the result.
	/// Update the UI when level is complete
	/// </summary>
	/// <param name="currentFare">Current fare.</param>
	/// <param name="distanceTravelled">Distance travelled.</param>
	/// <param name="rashPenalty">Rash penalty.</param>
	/// <param name="casualtyPenalty">Casualty penalty.</param>
	/// <param name="latePenalty">Late penalty.</param>
	/// <param name="fareEarned">Fare earned.</param>
	/// <param name="fuelUsed">Fuel used.</param>
	/// <param name="stars">Stars.</param>
	public void SetResult (float currentFare, float distanceTravelled, float rashPenalty, float casualtyPenalty, float latePenalty, float fareEarned, float fuelUsed, int stars) {
		
		m_Fare.text = "$ " + currentFare.ToString ("F2");
		m_Miles.text = distanceTravelled.ToString ("F2");

		// A penalty row is switched on only for a positive amount. A zero penalty keeps its row
		// hidden.
		if (rashPenalty > 0.0f) {
			
			m_RashGameObj.SetActive (true);
			m_RashPenalty.text = "-$ " + rashPenalty.ToString ("F2");
		}

		if (casualtyPenalty > 0.0f) {
			
			m_CasualtyGameObj.SetActive (true);
			m_CasualtyPenalty.text = "-$ " + casualtyPenalty.ToString ("F2");
		}

		if (latePenalty > 0.0f) {

			m_LateGameObj.SetActive (true);
			m_LatePenalty.text = "-$ " + latePenalty.ToString ("F2");
		}

		// The minus goes before the dollar sign, so -12.5 shows as "-$ 12.50".
		if (fareEarned < 0.0f) {

			m_FareEarned.text = "-$ " + Mathf.Abs (fareEarned).ToString ("F2");
		} else {

			m_FareEarned.text = "$ " + fareEarned.ToString ("F2");
		}

		m_FuelUsed.text = fuelUsed.ToString ("F2") + " GL";

		// Turns on the first stars entries in order. Zero or less shows none, and stars must not
		// exceed m_Stars.Length.
		for (int i = 0; i < stars; i++) {

			m_Stars[i].SetActive (true);
		}

		// These values are read from PlayerPrefs rather than passed in, so the caller must save
		// Money, Rating and Fuel first. A missing key reads as 0.
		SetTotalMoney = PlayerPrefs.GetFloat ("Money");
		m_OverAllRating.text = PlayerPrefs.GetFloat ("Rating").ToString ("F2");
		SetFuel = PlayerPrefs.GetFloat ("Fuel");
	}

	void OnDisable () {
		
		m_RashGameObj.SetActive (false);
		m_CasualtyGameObj.SetActive (false);
		m_LateGameObj.SetActive (false);

		for (int i = 0; i < m_Stars.Length; i++) {
			
			m_Stars[i].SetActive (false);
		}
	}

	public void OnRateUsClick () {

		Application.OpenURL ("market://details?id=" + Constant.BUNDLE_IDENTIFIER);
	}

	/// <summary>
	/// Sets the total money.
	/// </summary>
	/// <value>The total money.</value>
	public float SetTotalMoney {

		// Uses the same sign format as fare earned.
		set {

			if (value < 0.0f) {
				m_TotalMoney.text = "-$ " + Mathf.Abs (value).ToString ("F2");
			} 
			else {
				
				m_TotalMoney.text = "$ " + value.ToString ("F2");
			}
		}
	}

	/// <summary>
	/// Sets the fuel level
	/// </summary>
	/// <value>The fuel.</value>
	public float SetFuel {

		set {

			m_FuelSlider.value = value;
		}
	}
}
