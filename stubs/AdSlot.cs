// Part of the stand-ins for the ad plug-ins: one ad of a plug-in, from the game's request to its
// close, and the raising of a plug-in's events for an answer. The network answers only what was asked: a load answer needs a request, a shown answer an
// ad the game asked to show, a close an ad on screen. Each answer says whether it applied.
using System;

public class AdSlot
{
	public enum Status
	{
		None,		// Nothing asked
		Requested,	// Asked to load; the network has not answered
		Loaded,		// Loaded: a banner is on screen, a full-screen ad is ready
		Showing,	// A full-screen ad the game asked to show
		Shown		// A full-screen ad on screen
	}

	public Status status { get; private set; }

	public void Request()
	{
		status = Status.Requested;
	}

	public void Clear()
	{
		status = Status.None;
	}

	public bool Answer(bool loaded)
	{
		return Move(Status.Requested, loaded ? Status.Loaded : Status.None);
	}

	public void Show()
	{
		Move(Status.Loaded, Status.Showing);
	}

	public bool Shown()
	{
		return Move(Status.Showing, Status.Shown);
	}

	public bool Closed()
	{
		return Move(Status.Shown, Status.None) || Move(Status.Showing, Status.None);
	}

	private bool Move(Status from, Status to)
	{
		if (status != from)
			return false;
		status = to;
		return true;
	}

	// Raises a plug-in's event for an answer that applied
	public static bool Raise(bool applied, Action handlers)
	{
		if (applied && handlers != null)
			handlers();
		return applied;
	}

	public static bool Raise<T>(bool applied, Action<T> handlers, T value)
	{
		if (applied && handlers != null)
			handlers(value);
		return applied;
	}

	public static bool Raise<T1, T2>(bool applied, Action<T1, T2> handlers, T1 first, T2 second)
	{
		if (applied && handlers != null)
			handlers(first, second);
		return applied;
	}
}
