namespace Example.Events
{
	/// <summary>
	/// Handler for Sender's BeforeStart and AfterStart.
	/// </summary>
	public delegate void StartEventHandler(object sender, StartEventArgs e);
}
