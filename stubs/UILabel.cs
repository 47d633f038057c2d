// Stand-in for NGUI's label: it holds the text it shows.
public class UILabel {
	public string text;
}
