/*
 * Supplies a sqlite-net SQLiteConnection whose database location each implementation decides.
 */
using SQLite;

namespace SelsaTor.Services.LocalStorage.Helpers
{
    public interface ISqLite
    {
        SQLiteConnection GetConnection();
    }
}
