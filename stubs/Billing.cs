// Stand-in for the app store's billing: every purchase answers unpaid, unless a test's own call sets AnswerPaid.
public static class AppStore {
	public static bool AnswerPaid;
	
	public static bool Purchase(string productKey) { return AnswerPaid; }
}
