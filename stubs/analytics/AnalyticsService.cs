// Stand-in for the analytics library that the message senders load, and for the service it talks
// to; neither can be had here. Each sender loads its own library; every message sent through a
// loaded library is recorded with its JSON data, and the answer is the data recorded.
using System.Collections.Generic;

internal static class AnalyticsService
{
  internal const int NotRunning = 1;
  internal const int NotLoaded = 8;

  internal sealed record Message(long Sender, string Name, string Json);

  // Whether the service answers a probe; tests may stop it.
  internal static bool Running = true;

  internal static readonly List<Message> Received = new List<Message>();

  static readonly Dictionary<long, long> loaded = new Dictionary<long, long>();
  static long lastLibrary;

  internal static bool Probe() => Running;

  // The library handle for sender, 0 when the service is not running.
  internal static long Load(long sender)
  {
    lock (loaded)
    {
      if (!Running)
        return 0L;
      loaded[++lastLibrary] = sender;
      return lastLibrary;
    }
  }

  internal static void Unload(long library)
  {
    lock (loaded)
      loaded.Remove(library);
  }

  internal static int Send(long library, string name, string json, out string answer)
  {
    answer = null;
    lock (loaded)
    {
      if (!Running)
        return NotRunning;
      if (!loaded.TryGetValue(library, out long sender))
        return NotLoaded;
      Received.Add(new Message(sender, name, json));
    }
    answer = json;
    return 0;
  }
}
