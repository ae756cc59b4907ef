using UnityEngine;

/// <summary>
/// Shared game-wide values. With MAX_FUEL of 5 gallons and TAXI_AVERAGE of 2 miles per gallon, a
/// full tank covers 10 miles.
/// </summary>
public class Constant {

	/// <summary>
	/// The company name.
	/// </summary>
	public const string COMPANY_NAME = "SolveDor Pvt Ltd";
	/// <summary>
	/// The name of the product.
	/// </summary>
	public const string PRODUCT_NAME = "City Bus Driver 2018";
	/// <summary>
	/// The bundle identifier.
	/// </summary>
	public const string BUNDLE_IDENTIFIER = "com.quarivo.citybusdriver2018";
	/// <summary>
	/// The bundle version.
	/// </summary>
	public const string BUNDLE_VERSION = "1.0";
	/// <summary>
	/// The bundle version code.
	/// </summary>
	public const int BUNDLE_VERSION_CODE = 2;
	/// <summary>
	/// The player vehicle tag
	/// </summary>
	public const string PLAYER_VEHICLE = "PlayerVehicle";
	/// <summary>
	/// Distance factor per pixel
	/// </summary>
	public const float DISTANCE_FACTOR = 0.0006f;
	/// <summary>
	/// The MAX fuel 5 Gln
	/// </summary>
	public const float MAX_FUEL = 5.0f;
	/// <summary>
	/// Average of taxi: 2 miles/gallon
	/// </summary>
	public const float TAXI_AVERAGE = 2.0f;
}
