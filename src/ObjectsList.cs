/// <summary>
/// Objects used in the game; each member's integer value follows declaration order, starting at 0.
/// </summary>
public enum ObjectsList
{
	Shoes,
	Overall,
	TShirt,
	Towel,
	HotDog,
	Truck,
	Soap,
	Shampoo,
	Car,
	Tree,
	Shower,
	Banana,
	Brush,
	Bus,
	Water,
	Horse,
	ToothPaste,
	Faucet,
	Tangerine,
	Candy,
	Radio,
	Player,
	Paper,
	Lever,
	Control,
	Milk,
	Pearl,
	Bear,
	Pot,
	Nico2
}
