// Stand-in for the IPTV server that the BRIVARIO clients call; it is not the real back end. It serves
// every route of the twelve I…Api interfaces from seed.json, computes each answer from the request and
// what it holds, and keeps every change in memory for the run. Billing is not rebuilt: rentals are
// always refused as unpaid and no rental is ever found.
using System.Globalization;
using System.Text;
using BRIVARIO.Abstractions.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:9192");
var app = builder.Build();

var store = new Store(JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"))));
var gate = new SemaphoreSlim(1);

// One request at a time, so the in-memory state needs no further locking.
app.Use(async (context, next) =>
{
    await gate.WaitAsync();
    try { await next(); }
    finally { gate.Release(); }
});

// Every route but login and refresh is under "Authorization: Bearer".
app.Use(async (context, next) =>
{
    var path = context.Request.Path.Value ?? "";
    if (!path.Equals("/api/Account/Login", StringComparison.OrdinalIgnoreCase) && !path.Equals("/api/Account/RefreshToken", StringComparison.OrdinalIgnoreCase))
    {
        var header = context.Request.Headers.Authorization.ToString();
        var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : "";
        if (!store.Sessions.TryGetValue(token, out var session))
        {
            await Reply.Refuse(401, CustomExceptions.AuthorizationTokenInvalid, "The authorization token is missing or unknown").ExecuteAsync(context);
            return;
        }
        context.Items[nameof(Session)] = session;
    }
    await next();
});

static Session Me(HttpContext c) => (Session)c.Items[nameof(Session)]!;
static string Header(HttpContext c, string name) => c.Request.Headers[name].ToString();
static int? Int(HttpContext c, string name) => int.TryParse(c.Request.Query[name], out var value) ? value : null;
static async Task<JObject> Body(HttpContext c)
{
    try { return JObject.Parse(await new StreamReader(c.Request.Body).ReadToEndAsync()); }
    catch (JsonException) { return new JObject(); }
}

// Sign-in and account
app.MapPost("/api/Account/Login", async (HttpContext c) =>
{
    var body = await Body(c);
    var userName = (string?)body["UserName"];
    if (string.IsNullOrWhiteSpace(userName))
        return Reply.Refuse(400, CustomExceptions.InvalidInput, "The user name is required");
    var minimum = store.Seed["AppVersion"]!;
    if ((bool?)minimum["Minimum"] == true && Version.TryParse(Header(c, "app-version"), out var version)
        && Version.TryParse((string?)minimum["Version"], out var floor) && version < floor)
        return Reply.Refuse(400, CustomExceptions.OldVersion, $"Version {floor} or later is required", minimum);
    var account = store.Accounts.FirstOrDefault(a => (string?)a["UserName"] == userName);
    if (account == null || (string?)account["Password"] != (string?)body["Password"])
        return Reply.Refuse(400, CustomExceptions.LoginFaild, "Wrong user name or password");

    var device = new JObject
    {
        ["Id"] = store.NextId(), ["State"] = "Online", ["LastSeen"] = DateTime.Now, ["IP"] = Header(c, "device-ip"),
        ["AppVersion"] = Header(c, "app-version"), ["AppId"] = Header(c, "app-id"), ["DeviceType"] = Header(c, "device-type"),
        ["DeviceModel"] = Header(c, "device-model"), ["DeviceMacAddress"] = Header(c, "device-mac-address"),
        ["RouterMacAddress"] = Header(c, "router-mac-address"), ["PushToken"] = Header(c, "push-token"), ["ClientId"] = account["Client"]!["Id"],
    };
    store.Devices(account).Add(device);
    return Reply.Ok(store.SignIn(account, device).Login());
});
app.MapPost("/api/Account/RefreshToken", (HttpContext c) =>
    store.Refresh.TryGetValue(Header(c, "refresh-token"), out var session)
        ? Reply.Ok(store.SignIn(session.Account, session.Device).Login())
        : Reply.Refuse(401, CustomExceptions.AuthorizationTokenInvalid, "The refresh token is unknown"));
app.MapGet("/api/Account/Me", (HttpContext c) => Reply.Ok(Me(c).Account["Client"]));
app.MapGet("/api/Account/Profile", (HttpContext c) => Reply.Ok(Me(c).Login()));
app.MapGet("/api/Account/Preferences", (HttpContext c) => Reply.Ok(Me(c).Account["Preferences"]));

// Devices and support
app.MapGet("/api/Devices", (HttpContext c) => Reply.Page(store.Devices(Me(c).Account).OfType<JObject>().Select(d => Me(c).Mark(d)), c.Request));
app.MapGet("/api/Devices/Current", (HttpContext c) => Reply.Ok(Me(c).Mark(Me(c).Device)));
app.MapDelete("/api/Devices/Terminate", (HttpContext c) =>
{
    var devices = store.Devices(Me(c).Account);
    var device = devices.OfType<JObject>().FirstOrDefault(d => (string?)d["Id"] == c.Request.Query["DeviceId"].ToString());
    if (device == null)
        return Reply.Missing();
    devices.Remove(device);
    store.SignOut(device);
    return Reply.Ok("The device is terminated");
});
// Block bodies: an expression-bodied async lambda would bind as a RequestDelegate and drop its result.
app.MapPost("/api/Support/SendMessage", async (HttpContext c) => { return Reply.Ok(store.Keep("Messages", await Body(c))); });
app.MapPost("/api/Support/SendRequest", async (HttpContext c) => { return Reply.Ok(store.Keep("Requests", await Body(c))); });

// Meta
app.MapGet("/api/Meta/Cities", (HttpContext c) => Reply.Page(store.Items("Cities"), c.Request));
app.MapGet("/api/Meta/Weather/{id:int}", (int id) => store.Seed["Weather"]![id.ToString()] is JObject weather ? Reply.Ok(weather) : Reply.Missing());
app.MapGet("/api/Meta/Weather", (HttpContext c) =>
{
    if (!double.TryParse(c.Request.Query["longitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lon)
        || !double.TryParse(c.Request.Query["latitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat))
        return Reply.Refuse(400, CustomExceptions.InvalidInput, "The coordinates are not numbers");
    return Reply.Ok(((JObject)store.Seed["Weather"]!).Properties().Select(p => (JObject)p.Value)
        .MinBy(w => Math.Pow((double)w["Coord"]!["Lon"]! - lon, 2) + Math.Pow((double)w["Coord"]!["Lat"]! - lat, 2)));
});
app.MapGet("/api/Meta/Categories", (HttpContext c) => Reply.Page(store.Items("Categories"), c.Request));
app.MapGet("/api/Meta/Languages", () => Reply.Ok(store.Seed["Languages"]));
app.MapGet("/api/Meta/LatestVersion", () => Reply.Ok(store.Seed["AppVersion"]));
app.MapGet("/api/Meta/Gallery", (HttpContext c) => Reply.Page(store.Items("Gallery"), c.Request));
app.MapGet("/api/Meta/Entertainment", (HttpContext c) =>
{
    var history = Me(c).Account["History"]!;
    JObject Section(IEnumerable<JObject> items, IEnumerable<JObject> watched) => new JObject
    {
        ["Hot"] = new JArray(items.OrderByDescending(i => Reply.Key(i["Hottness"])).ThenByDescending(i => Reply.Key(i["WatchCount"])).Take(5)),
        ["RecentlyAdded"] = new JArray(items.OrderByDescending(i => (int)i["Id"]!).Take(5)),
        ["History"] = new JArray(watched),
    };
    IEnumerable<JObject> Active(string kind) => store.Items(kind).Where(i => (string?)i["Status"] is null or "Active");
    IEnumerable<JObject> Series(string type) => Active("Series").Where(s => (string?)s["SeriesType"] == type);
    IEnumerable<JObject> Episodes(string type) => store.Watched(history, "Episode").Where(e => Series(type).Any(s => (int?)s["Id"] == (int?)e["SeriesId"]));
    return Reply.Ok(new JObject
    {
        ["MoviesSection"] = Section(Active("Movies"), store.Watched(history, "Movie")),
        ["SeriesSection"] = Section(Series("Series"), Episodes("Series")),
        ["ShowSection"] = Section(Series("Show"), Episodes("Show")),
        ["MusicSection"] = Section(Active("Songs"), store.Watched(history, "Song")),
    });
});

// Movies
app.MapGet("/api/Movies/{id:int}", (int id) => Reply.Item(store.Find("Movies", id)));
app.MapGet("/api/Movies", (HttpContext c) => Reply.Page(store.Items("Movies"), c.Request));
app.MapPost("/api/Movies/Rent/{id:int}", (int id) => Reply.Unpaid(store.Find("Movies", id)));
app.MapPost("/api/Movies/Rate", async (HttpContext c) => store.Rate("Movies", await Body(c)) is { } movie ? Reply.Ok(movie) : Reply.Missing());
app.MapGet("/api/Movies/CheckRent", (HttpContext c) => Reply.NoRental(store.Find("Movies", Int(c, "movieId"))));
app.MapGet("/api/Movies/Favorites", (HttpContext c) => Reply.Page(store.Flagged("Movies", "IsFavorite"), c.Request));
app.MapPost("/api/Movies/ToggleFavorites/{id:int}", (int id) => Reply.Toggle(store.Find("Movies", id), "IsFavorite"));
app.MapGet("/api/Movies/{id:int}/Related", (int id) =>
{
    var movie = store.Find("Movies", id);
    if (movie == null)
        return Reply.Missing();
    var categories = Store.CategoryIds(movie);
    return Reply.Ok(new JArray(store.Items("Movies").Where(m => m != movie && Store.CategoryIds(m).Overlaps(categories))));
});

// Series, seasons and episodes
app.MapGet("/api/Series/{id:int}", (int id) => Reply.Item(store.With(store.Find("Series", id), "Seasons", "SeriesId")));
app.MapGet("/api/Series", (HttpContext c) => Reply.Page(store.Items("Series"), c.Request));
app.MapGet("/api/Seasons/{id:int}", (int id) => Reply.Item(store.With(store.Find("Seasons", id), "Episodes", "SeasonId")));
app.MapGet("/api/Seasons", (HttpContext c) => Reply.Page(store.Items("Seasons"), c.Request));
app.MapPost("/api/Seasons/Rate", async (HttpContext c) =>
    store.Rate("Seasons", await Body(c)) is { } season ? Reply.Ok(Reply.List(new List<JObject> { (JObject)season["Rate"]! }, 1, 1)) : Reply.Missing());
app.MapGet("/api/Episodes/{id:int}", (int id) => Reply.Item(store.Find("Episodes", id)));
app.MapGet("/api/Episodes", (HttpContext c) => Reply.Page(store.Items("Episodes"), c.Request));
app.MapPost("/api/Episodes/Rent/{id:int}", (int id) => Reply.Unpaid(store.Find("Episodes", id)));
app.MapPost("/api/Episodes/Rate", async (HttpContext c) => store.Rate("Episodes", await Body(c)) is { } episode ? Reply.Ok(episode["Rate"]) : Reply.Missing());
app.MapGet("/api/Episodes/CheckRent", (HttpContext c) => Reply.NoRental(store.Find("Episodes", Int(c, "episodeId"))));
app.MapGet("/api/Episodes/Favorites", (HttpContext c) => Reply.Page(store.Flagged("Episodes", "IsFavorite"), c.Request));
app.MapPost("/api/Episodes/ToggleFavorites", (HttpContext c) => Reply.Toggle(store.Find("Episodes", Int(c, "Id")), "IsFavorite"));

// Live channels and programme guide
app.MapGet("/api/Channels/{id:int}", (int id) => Reply.Item(store.Find("Channels", id)));
app.MapGet("/api/Channels", (HttpContext c) => Reply.Page(store.Items("Channels"), c.Request));
app.MapGet("/api/Channels/Favorites", (HttpContext c) => Reply.Page(store.Flagged("Channels", "IsFavorite"), c.Request));
app.MapPost("/api/Channels/ToggleFavorites/{id:int}", (int id) => Reply.Toggle(store.Find("Channels", id), "IsFavorite"));
app.MapPost("/api/Channels/ToggleLock", (HttpContext c) => Reply.Toggle(store.Find("Channels", Int(c, "Id")), "IsLocked"));
app.MapPost("/api/Channels/Watch", (HttpContext c) => Reply.Watch(store.Find("Channels", Int(c, "Id"))));
app.MapGet("/api/Channels/EPG/{id:int}", (int id) => store.Find("Channels", id) is { } channel ? Reply.Ok(new JArray(store.Guide(channel))) : Reply.Missing());
app.MapGet("/api/Channels/EPG", (HttpContext c) => Reply.Ok(new JArray(Reply.Select(store.Items("Channels"), c.Request).SelectMany(store.Guide))));
app.MapGet("/api/Channels/EPGs", (HttpContext c) => Reply.Ok(new JArray(Reply.Select(store.Items("Channels"), c.Request).Select(channel => new JObject
{
    ["ChannelId"] = channel["Id"], ["ChannelTitleEn"] = channel["TitleEn"], ["ChannelTitleAr"] = channel["TitleAr"],
    ["ChannelLogo"] = channel["Logo"], ["ChannelFixedNumber"] = channel["FixedNumber"], ["EpgItems"] = new JArray(store.Guide(channel)),
}))));

// Music
app.MapGet("/api/Albums", (HttpContext c) => Reply.Page(store.Items("Albums"), c.Request));
app.MapGet("/api/Albums/{id:int}", (int id) => Reply.Item(store.With(store.Find("Albums", id), "Songs", "AlbumId")));
app.MapGet("/api/Songs", (HttpContext c) => Reply.Page(store.Items("Songs"), c.Request));
app.MapGet("/api/Songs/{id:int}", (int id) => Reply.Item(store.Find("Songs", id)));
app.MapGet("/api/Songs/Favorites", (HttpContext c) => Reply.Page(store.Flagged("Songs", "IsFavorite"), c.Request));
app.MapPost("/api/Songs/ToggleFavorites/{id:int}", (int id) => Reply.Toggle(store.Find("Songs", id), "IsFavorite"));
app.MapPost("/api/Songs/Watch", (HttpContext c) => Reply.Watch(store.Find("Songs", Int(c, "SongId"))));

// People and Quran
app.MapGet("/api/People", (HttpContext c) => Reply.Page(store.Items("People"), c.Request));
app.MapGet("/api/People/{id:int}", (int id) => Reply.Item(store.Find("People", id)));
app.MapGet("/api/Quran/Surahs", (HttpContext c) => Reply.Page(store.Items("Surahs"), c.Request));
app.MapGet("/api/Quran/Surahs/{id:int}", (int id) => Reply.Item(store.Find("Surahs", id)));
app.MapGet("/api/Quran/Recitators", (HttpContext c) => Reply.Page(store.Items("Recitators"), c.Request));
app.MapGet("/api/Quran/Recitators/{id:int}", (int id) => Reply.Item(store.Find("Recitators", id)));
app.MapGet("/api/Quran/Favorites", (HttpContext c) => Reply.Page(store.Flagged("Surahs", "IsFavorite"), c.Request));
app.MapPost("/api/Quran/ToggleFavorites", (HttpContext c) => Reply.Toggle(store.Find("Surahs", Int(c, "Id")), "IsFavorite"));
app.MapPost("/api/Quran/Watch", (HttpContext c) => Reply.Watch(store.Find("Surahs", Int(c, "SurahId"))));

// YouTube
app.MapGet("/api/Youtube/HomePage", () => Reply.Ok(new JObject { ["Videos"] = new JArray(store.Items("YoutubeVideos").OrderByDescending(v => (double?)v["WatchCount"])) }));
app.MapGet("/api/Youtube/Videos/{id:int}", (int id) => Reply.Item(store.Find("YoutubeVideos", id)));
app.MapGet("/api/Youtube/Videos", (HttpContext c) => Reply.Page(store.Items("YoutubeVideos"), c.Request));
app.MapPost("/api/Youtube/Videos/{id:int}/ToggleWatchLater", (int id) => Reply.Toggle(store.Find("YoutubeVideos", id), "WatchLater"));
app.MapPost("/api/Youtube/Videos/Like", async (HttpContext c) =>
{
    var body = await Body(c);
    var video = store.Find("YoutubeVideos", (int?)body["VideoId"]);
    if (video == null)
        return Reply.Missing();
    // A like (above 0) or a dislike replaces the other; sending the current reaction again takes it back.
    var like = (int?)body["Like"] > 0;
    var current = (bool?)video["Liked"];
    video["Liked"] = current == like ? null : like;
    video["LikeCount"] = (int)video["LikeCount"]! + (current == true ? -1 : 0) + ((bool?)video["Liked"] == true ? 1 : 0);
    video["DislikeCount"] = (int)video["DislikeCount"]! + (current == false ? -1 : 0) + ((bool?)video["Liked"] == false ? 1 : 0);
    return Reply.Ok(new JObject { ["Reaction"] = (bool?)video["Liked"] switch { true => 1, false => 0, null => null } });
});
app.MapGet("/api/Youtube/Playlists/{id:int}", (int id) => Reply.Item(store.With(store.Find("YoutubePlaylists", id), "YoutubeVideos", "PlaylistId", "Videos")));
app.MapGet("/api/Youtube/Playlists", (HttpContext c) => Reply.Page(store.Items("YoutubePlaylists"), c.Request));
app.MapGet("/api/Youtube/Channels/{id:int}", (int id) => Reply.Item(store.Find("YoutubeChannels", id)));
app.MapGet("/api/Youtube/Channels", (HttpContext c) => Reply.Page(store.Items("YoutubeChannels"), c.Request));
app.MapPost("/api/Youtube/Channels/{id:int}/ToggleSubscribe", (int id) => Reply.Toggle(store.Find("YoutubeChannels", id), "Subscribed"));
app.MapGet("/api/Youtube/History", (HttpContext c) => Reply.Page(((JArray)Me(c).Account["YoutubeHistory"]!).OfType<JObject>(), c.Request));
app.MapPost("/api/Youtube/History", async (HttpContext c) =>
{
    var body = await Body(c);
    var video = store.Find("YoutubeVideos", (int?)body["VideoId"]);
    if (video == null)
        return Reply.Missing();
    var history = (JArray)Me(c).Account["YoutubeHistory"]!;
    var entry = history.OfType<JObject>().FirstOrDefault(h => (int?)h["VideoId"] == (int)video["Id"]!) ?? new JObject { ["Id"] = store.NextId(), ["VideoId"] = video["Id"] };
    if (entry.Parent != null)
        entry.Remove();
    video["Watched"] = true;
    entry["ElapsedTime"] = (int?)body["ElapsedTime"] ?? 0;
    entry["ActivatedDate"] = DateTime.Now;
    entry["Video"] = video.DeepClone();
    history.AddFirst(entry);
    return Reply.Ok(entry);
});
app.MapDelete("/api/Youtube/History/{id:int}", (int id, HttpContext c) =>
{
    var entry = ((JArray)Me(c).Account["YoutubeHistory"]!).OfType<JObject>().FirstOrDefault(h => (int?)h["Id"] == id);
    entry?.Remove();
    return entry == null ? Reply.Missing() : Reply.Ok("The video is removed from the history");
});
app.MapDelete("/api/Youtube/History/Clear", (HttpContext c) =>
{
    ((JArray)Me(c).Account["YoutubeHistory"]!).Clear();
    return Reply.Ok("The history is cleared");
});

// Playlists, per account and per PlaylistType
app.MapGet("/api/Playlists", (HttpContext c) => Reply.Page(((JArray)Me(c).Account["Playlists"]!).OfType<JObject>().Select(store.View), c.Request));
app.MapPost("/api/Playlists", async (HttpContext c) =>
{
    var body = await Body(c);
    var playlists = (JArray)Me(c).Account["Playlists"]!;
    if (string.IsNullOrWhiteSpace((string?)body["Title"]) || Store.Catalogue((string?)body["PlaylistType"]) == null)
        return Reply.Refuse(400, CustomExceptions.InvalidInput, "A playlist needs a title and a type");
    if (playlists.Any(p => (string?)p["Title"] == (string?)body["Title"] && (string?)p["PlaylistType"] == (string?)body["PlaylistType"]))
        return Reply.Refuse(400, CustomExceptions.AlreadyExist, "A playlist of that name already exists");
    var playlist = new JObject { ["Id"] = store.NextId(), ["Title"] = body["Title"], ["PlaylistType"] = body["PlaylistType"], ["MediaIds"] = new JArray() };
    playlists.Add(playlist);
    return Reply.Ok(store.View(playlist));
});
app.MapPost("/api/Playlists/Rename", async (HttpContext c) =>
{
    var body = await Body(c);
    var playlist = store.Playlist(Me(c), body);
    if (playlist == null || string.IsNullOrWhiteSpace((string?)body["Title"]))
        return Reply.Missing();
    playlist["Title"] = body["Title"];
    return Reply.Ok(store.View(playlist));
});
app.MapPost("/api/Playlists/Remove", async (HttpContext c) =>
{
    var playlist = store.Playlist(Me(c), await Body(c));
    playlist?.Remove();
    return playlist == null ? Reply.Missing() : Reply.Ok("The playlist is removed");
});
app.MapPost("/api/Playlists/Media", async (HttpContext c) =>
{
    var body = await Body(c);
    var playlist = store.Playlist(Me(c), body);
    if (playlist == null || store.Find(Store.Catalogue((string?)playlist["PlaylistType"])!, (int?)body["MediaId"]) == null)
        return Reply.Missing();
    var ids = (JArray)playlist["MediaIds"]!;
    if (ids.Any(i => (int)i == (int)body["MediaId"]!))
        return Reply.Refuse(400, CustomExceptions.AlreadyExist, "The media is in the playlist already");
    ids.Add(body["MediaId"]!);
    return Reply.Ok("The media is added to the playlist");
});
app.MapPost("/api/Playlists/Media/Remove", async (HttpContext c) =>
{
    var body = await Body(c);
    var id = ((JArray?)store.Playlist(Me(c), body)?["MediaIds"])?.FirstOrDefault(i => (int)i == (int?)body["MediaId"]);
    id?.Remove();
    return id == null ? Reply.Missing() : Reply.Ok("The media is removed from the playlist");
});

// Watch history, per account and per HistoryType
app.MapGet("/api/History", (HttpContext c) =>
{
    var history = Me(c).Account["History"]!;
    return Reply.Page(Enum.GetNames<HistoryType>().Select((type, index) => (type, index, items: store.Watched(history, type).ToList()))
        .Where(g => g.items.Count > 0)
        .Select(g => Store.PlaylistShape(g.index + 1, g.type, "HistoryType", g.type, g.items)), c.Request);
});
app.MapPost("/api/History", async (HttpContext c) =>
{
    var body = await Body(c);
    if (store.Find(Store.Catalogue((string?)body["HistoryType"]) ?? "", (int?)body["MediaId"]) == null)
        return Reply.Missing();
    var history = (JArray)Me(c).Account["History"]!;
    Store.Entry(history, body)?.Remove();
    history.AddFirst(new JObject { ["HistoryType"] = body["HistoryType"], ["MediaId"] = body["MediaId"], ["ElapsedTime"] = body["ElapsedTime"] ?? 0 });
    return Reply.Ok("The media is added to the history");
});
app.MapDelete("/api/History", async (HttpContext c) =>
{
    var entry = Store.Entry((JArray)Me(c).Account["History"]!, await Body(c));
    entry?.Remove();
    return entry == null ? Reply.Missing() : Reply.Ok("The media is removed from the history");
});
app.MapDelete("/api/History/Clear", (HttpContext c) =>
{
    var history = (JArray)Me(c).Account["History"]!;
    foreach (var entry in history.Where(h => (string?)h["HistoryType"] == c.Request.Query["type"].ToString()).ToList())
        entry.Remove();
    return Reply.Ok("The history is cleared");
});

app.Run();

/// <summary>A signed-in device of an account, with its current token pair.</summary>
sealed class Session(JObject account, JObject device)
{
    public JObject Account { get; } = account;
    public JObject Device { get; } = device;
    public string Token { get; set; } = "";

    public JObject Mark(JObject device)
    {
        device["CurrentDevice"] = device == Device;
        return device;
    }

    /// <summary>The LoginResponseDto shape: profile with this session's token, device and client.</summary>
    public JObject Login()
    {
        var profile = (JObject)Account["Profile"]!.DeepClone();
        profile["Token"] = Token;
        profile["TokenValidTo"] = DateTime.Now.AddDays(1);
        return new JObject { ["Profile"] = profile, ["Device"] = Mark(Device), ["Client"] = Account["Client"] };
    }
}

/// <summary>The seed and everything changed since the start, in memory.</summary>
sealed class Store
{
    int lastId = 1000;

    public JObject Seed { get; }
    public List<JObject> Accounts { get; }
    public Dictionary<string, Session> Sessions { get; } = new();
    public Dictionary<string, Session> Refresh { get; } = new();

    public Store(JObject seed)
    {
        Seed = seed;
        Accounts = ((JArray)seed["Accounts"]!).OfType<JObject>().ToList();
        foreach (var account in Accounts)
            foreach (var list in new[] { "Devices", "Playlists", "History", "YoutubeHistory" })
                account[list] = new JArray();
    }

    public int NextId() => ++lastId;
    public JArray Devices(JObject account) => (JArray)account["Devices"]!;
    public IEnumerable<JObject> Items(string kind) => ((JArray)Seed[kind]!).OfType<JObject>();
    public IEnumerable<JObject> Flagged(string kind, string flag) => Items(kind).Where(i => (bool?)i[flag] == true);
    public JObject? Find(string kind, int? id) => Items(kind).FirstOrDefault(i => (int?)i["Id"] == id);

    /// <summary>A copy of the item with its children (the kind's items whose key names it) under the given name.</summary>
    public JObject? With(JObject? parent, string kind, string key, string? name = null)
    {
        if (parent == null)
            return null;
        var copy = (JObject)parent.DeepClone();
        copy[name ?? kind] = new JArray(Items(kind).Where(i => (int?)i[key] == (int)parent["Id"]!));
        return copy;
    }

    public Session SignIn(JObject account, JObject device)
    {
        SignOut(device);
        var session = new Session(account, device) { Token = Guid.NewGuid().ToString("N") };
        var refresh = Guid.NewGuid().ToString("N");
        device["RefreshToken"] = refresh;
        device["RefreshTokenValidTo"] = DateTime.Now.AddDays(30);
        Sessions[session.Token] = session;
        Refresh[refresh] = session;
        return session;
    }

    public void SignOut(JObject device)
    {
        foreach (var map in new[] { Sessions, Refresh })
            foreach (var key in map.Where(s => s.Value.Device == device).Select(s => s.Key).ToList())
                map.Remove(key);
    }

    public JObject Keep(string kind, JObject item)
    {
        item["Id"] = NextId();
        if (Seed[kind] is not JArray kept)
            Seed[kind] = kept = new JArray();
        kept.Add(item);
        return item;
    }

    /// <summary>Stores the score of a RateMediaRequest on the rated item and answers the item.</summary>
    public JObject? Rate(string kind, JObject rate)
    {
        var item = Find(kind, (int?)rate["MediaId"]);
        if (item != null)
            item["Rate"] = new JObject { ["Id"] = NextId(), ["MediaId"] = item["Id"], ["Score"] = rate["Score"] };
        return item;
    }

    /// <summary>The seed list that a PlaylistType or HistoryType name stands for.</summary>
    public static string? Catalogue(string? type) => type switch
    {
        nameof(PlaylistType.Song) => "Songs", nameof(PlaylistType.Movie) => "Movies",
        nameof(PlaylistType.Episode) => "Episodes", nameof(PlaylistType.Channel) => "Channels", _ => null,
    };

    public static HashSet<int> CategoryIds(JObject item) =>
        ((JArray?)item["Categories"])?.Select(c => (int?)c["Id"]).OfType<int>().ToHashSet() ?? new HashSet<int>();

    public static JToken? Entry(JArray history, JObject request) =>
        history.FirstOrDefault(h => (string?)h["HistoryType"] == (string?)request["HistoryType"] && (int?)h["MediaId"] == (int?)request["MediaId"]);

    /// <summary>The catalogue items of one history type, the last watched first.</summary>
    public IEnumerable<JObject> Watched(JToken history, string type) =>
        history.Where(h => (string?)h["HistoryType"] == type).Select(h => Find(Catalogue(type)!, (int?)h["MediaId"])).OfType<JObject>();

    public JObject? Playlist(Session session, JObject request) =>
        ((JArray)session.Account["Playlists"]!).OfType<JObject>().FirstOrDefault(p => (int?)p["Id"] == (int?)request["PlaylistId"]);

    /// <summary>A stored playlist in the PlaylistResponseDto shape, with its items resolved.</summary>
    public JObject View(JObject playlist) => PlaylistShape(playlist["Id"]!, playlist["Title"]!, "PlaylistType", playlist["PlaylistType"]!,
        playlist["MediaIds"]!.Select(id => Find(Catalogue((string?)playlist["PlaylistType"])!, (int)id)).OfType<JObject>().ToList());

    /// <summary>The PlaylistResponseDto shape, with its type under the given name so that a search can filter on it.</summary>
    public static JObject PlaylistShape(JToken id, JToken title, string typeName, JToken type, List<JObject> items) => new JObject
    {
        ["Id"] = id, ["Title"] = title, [typeName] = type, ["ItemsCount"] = items.Count.ToString(),
        ["Posters"] = new JArray(items.Select(i => i["Poster"] ?? i["Logo"]).Where(p => p != null)), ["Items"] = new JArray(items),
    };

    /// <summary>The channel's programme guide for today, each entry with its show time and channel.</summary>
    public IEnumerable<JObject> Guide(JObject channel) => Items("EPG").Where(e => (int?)e["ChannelId"] == (int)channel["Id"]!).Select(e =>
    {
        var entry = (JObject)e.DeepClone();
        entry["Day"] = DateTime.Today;
        entry["ShowTime"] = TimeSpan.TryParse((string?)e["StartTime"], CultureInfo.InvariantCulture, out var start) ? DateTime.Today + start : null;
        entry["ChannelTitleEn"] = channel["TitleEn"];
        entry["ChannelTitleAr"] = channel["TitleAr"];
        entry["ChannelLogo"] = channel["Logo"];
        entry["ChannelFixedNumber"] = channel["FixedNumber"];
        return entry;
    });
}

/// <summary>The envelope of Common/Response.cs, and the list rules of ApiQuery.</summary>
static class Reply
{
    public static IResult Ok(object? data) => Send(200, new JObject { ["Status"] = true, ["Data"] = Token(data) });

    public static IResult Refuse(int status, string code, string message, object? data = null) =>
        Send(status, new JObject { ["Status"] = false, ["Data"] = Token(data), ["Message"] = message, ["MessageDev"] = code });

    public static IResult Missing() => Refuse(404, CustomExceptions.InvalidInput, "No item has that id");
    public static IResult Item(JObject? item) => item == null ? Missing() : Ok(item);
    public static IResult Unpaid(JObject? item) =>
        item == null ? Missing() : Refuse(402, CustomExceptions.Unknown, "Not paid: this stand-in sells no rentals");
    public static IResult NoRental(JObject? item) => item == null ? Missing() : Ok(null);

    public static IResult Toggle(JObject? item, string flag)
    {
        if (item == null)
            return Missing();
        item[flag] = (bool?)item[flag] != true;
        return Ok(item[flag]);
    }

    public static IResult Watch(JObject? item)
    {
        if (item == null)
            return Missing();
        item["WatchCount"] = ((int?)item["WatchCount"] ?? 0) + 1;
        item["AlreadyWatched"] = true;
        return Ok("The watch is counted");
    }

    /// <summary>
    /// Search.Name matches the title or name; any other Search.X keeps the items whose X equals it
    /// (items without X are kept); Sort and Order order by the named field when items carry it.
    /// </summary>
    public static List<JObject> Select(IEnumerable<JObject> items, HttpRequest request)
    {
        foreach (var (key, value) in request.Query.Where(q => q.Key.StartsWith("Search.", StringComparison.OrdinalIgnoreCase)))
        {
            var field = key["Search.".Length..];
            var wanted = value.ToString();
            items = field.Equals("Name", StringComparison.OrdinalIgnoreCase)
                ? items.Where(i => new[] { "Title", "Name", "TitleEn", "NameEn" }.Any(f => i[f]?.ToString().Contains(wanted, StringComparison.OrdinalIgnoreCase) == true))
                : items.Where(i => i[field] == null || string.Equals(i[field]!.ToString(), wanted, StringComparison.OrdinalIgnoreCase));
        }
        var list = items.ToList();
        var sort = request.Query["Sort"].ToString();
        if (sort != "" && list.Any(i => i[sort] != null))
            list = string.Equals(request.Query["Order"], nameof(SortOrder.Desc), StringComparison.OrdinalIgnoreCase)
                ? list.OrderByDescending(i => Key(i[sort])).ToList()
                : list.OrderBy(i => Key(i[sort])).ToList();
        return list;
    }

    public static IResult Page(IEnumerable<JObject> items, HttpRequest request)
    {
        int page = int.TryParse(request.Query["Page"], out var p) && p > 0 ? p : 1;
        int count = int.TryParse(request.Query["Count"], out var n) && n > 0 ? n : 25;
        return Ok(List(Select(items, request), page, count));
    }

    /// <summary>The DataList shape: one page of the items with the paging figures.</summary>
    public static JObject List(List<JObject> items, int page, int count) => new JObject
    {
        ["Result"] = new JArray(items.Skip((page - 1) * count).Take(count)),
        ["PageCount"] = (items.Count + count - 1) / count, ["PageSize"] = count, ["CurrentPage"] = page, ["Total"] = items.Count,
    };

    /// <summary>Orders missing values first, then numbers by value, then the rest by text.</summary>
    public static (int, double, string) Key(JToken? token) => token?.Type switch
    {
        null or JTokenType.Null => (0, 0, ""),
        JTokenType.Integer or JTokenType.Float => (1, (double)token, ""),
        _ => (2, 0, token.ToString()),
    };

    static JToken Token(object? data) => data == null ? JValue.CreateNull() : data as JToken ?? JToken.FromObject(data);

    static IResult Send(int status, JObject envelope) =>
        Results.Text(envelope.ToString(Formatting.None), "application/json", Encoding.UTF8, status);
}
