// Stand-in for the policy server that PriveRixBase.Services.PolicyNewsService calls, written from
// what that client sends. Articles come from the JSON file named by --data (stubs/articles.json by
// default); each user's bookmarks are kept in memory, in the order they were saved.
// Run: dotnet PolicyServer.dll --urls http://127.0.0.1:5180 --data stubs/articles.json
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();
var articles = JsonNode.Parse(File.ReadAllText(app.Configuration["data"] ?? "stubs/articles.json"))!.AsArray()
    .ToDictionary(row => (int)row!["id"]!, row => row!);
var bookmarks = new Dictionary<int, List<int>>();

List<int> BookmarksOf(int user_id)
{
    if (!bookmarks.TryGetValue(user_id, out var list))
    {
        bookmarks[user_id] = list = new List<int>();
    }
    return list;
}

// statusCode 0: saved; 1: the user has it already or the article is unknown.
app.MapPost("/collection/save", (int user_id, int news_id) =>
{
    lock (bookmarks)
    {
        var list = BookmarksOf(user_id);
        if (!articles.ContainsKey(news_id) || list.Contains(news_id))
        {
            return new { statusCode = 1 };
        }
        list.Add(news_id);
        return new { statusCode = 0 };
    }
});

// statusCode 0: removed; 1: the user did not have it.
app.MapPost("/collection/delete", (int user_id, int news_id) =>
{
    lock (bookmarks)
    {
        return new { statusCode = BookmarksOf(user_id).Remove(news_id) ? 0 : 1 };
    }
});

app.MapGet("/collection/list", (int user_id) =>
{
    lock (bookmarks)
    {
        return BookmarksOf(user_id).Select(id => articles[id]).ToList();
    }
});

app.Run();
