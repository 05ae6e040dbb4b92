/*
 * Integration tests that reset and reseed the album and video tables before each test, then check
 * that the helpers' GetList filters and orders rows as the search condition asks. Seeding uses a
 * direct connection built from the connection string on VID_AlbumHelper, so the tests need a
 * reachable database with these tables.
 */
using System;
using System.Linq;
using MySqlConnector;
using VID.Business;
using VID.Model;
using Xunit;

namespace VID.Tests
{
    public class HelperTests
    {
        public HelperTests()
        {
            Execute("DELETE FROM VID_ALBUMS; DELETE FROM VID_VIDEOS");
            // Each row gives CAT_NAME, CAT_ID, PUBLISHED, STATUS and ORDERING; the shared date is
            // appended as @p5.
            foreach (var album in new object[][] { new object[] { "Travel", 10, 1, 1, 2 }, new object[] { "Music", 20, 0, 1, 5 }, new object[] { "Rock 'n' roll", 30, 1, 0, 9 } })
            {
                Execute("INSERT INTO VID_ALBUMS (CAT_NAME, CAT_ID, PUBLISHED, STATUS, ORDERING, CREATED_DATE) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    album.Append(new DateTime(2026, 1, 2, 3, 4, 5)).ToArray());
            }
            foreach (var video in new object[][] { new object[] { "Summer trip", 1, 12.5m }, new object[] { "Winter trip", 1, 1m }, new object[] { "Summer song", 2, 3.25m }, new object[] { "Summer dance", 3, 2m } })
            {
                Execute("INSERT INTO VID_VIDEOS (VIDEO_NAME, PORTAL_ID, VIDEO_SIZE, CAT_NAME) VALUES (@p0, @p1, @p2, 'Travel')", video);
            }
        }

        private static void Execute(string sql, params object[] values)
        {
            using var connection = new MySqlConnection(VID_AlbumHelper.ConnectionString);
            connection.Open();
            using var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // Parameter names follow argument positions, so values[0] fills @p0.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            command.ExecuteNonQuery();
        }

        private static string[] AlbumNames(VID_ALBUMSSEARCHCONDITION condition)
        {
            // Sorting the names keeps these checks independent of row order when no ORDER_BY is
            // set.
            return new VID_AlbumHelper().GetList(Constants.STORED_PROC_GETLIST, condition).Select(a => a.CAT_NAME).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void ListsAlbumsMatchingConditionInOrder()
        {
            // STATUS = 1 keeps Travel and Music, and descending ORDERING puts Music (5) before
            // Travel (2).
            var condition = new VID_ALBUMSSEARCHCONDITION { STATUS = 1, ORDER_BY = "ORDERING", ORDER_TYPE = "DESC" };
            var albums = new VID_AlbumHelper().GetList(Constants.STORED_PROC_GETLIST, condition);
            Assert.Equal(new[] { "Music", "Travel" }, albums.Select(a => a.CAT_NAME));
            Assert.Equal(new[] { 5, 2 }, albums.Select(a => a.ORDERING));
            Assert.Equal(20, albums[0].CAT_ID);
            Assert.Equal(0, albums[0].PUBLISHED);
            // CREATED_DATE comes back as a string, so it is parsed before comparing.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), DateTime.Parse(albums[0].CREATED_DATE));
        }

        [Fact]
        public void ListsVideosMatchingLikeAndPortalList()
        {
            // LIKE drops Winter trip, portal list 1,2 drops Summer dance on portal 3, and ordering
            // by ID keeps insertion order.
            var condition = new VID_VIDEOSEARCHCONDITION { SEARCH_TYPE = " LIKE ", VIDEO_NAME = "Summer%", PORTAL_ID_IN = "1,2", ORDER_BY = "ID" };
            var videos = new VID_VideoHelper().GetList(Constants.STORED_PROC_GETLIST, condition);
            Assert.Equal(new[] { "Summer trip", "Summer song" }, videos.Select(v => v.VIDEO_NAME));
            Assert.Equal(new[] { 12.5m, 3.25m }, videos.Select(v => v.VIDEO_SIZE));
            Assert.Equal("Travel", videos[0].CAT_NAME);
        }

        [Fact]
        public void ConditionRules()
        {
            Assert.Equal(new[] { "Music", "Rock 'n' roll", "Travel" }, AlbumNames(new VID_ALBUMSSEARCHCONDITION()));
            // OR joins CAT_ID 10 (Travel) with PUBLISHED = 0 (Music).
            Assert.Equal(new[] { "Music", "Travel" }, AlbumNames(new VID_ALBUMSSEARCHCONDITION { OPERATOR = " OR ", CAT_ID_IN = "10", PUBLISHED = 0 }));
            // The apostrophe reaches the query inside the JSON values parameter, not in the SQL
            // text.
            Assert.Equal(new[] { "Rock 'n' roll" }, AlbumNames(new VID_ALBUMSSEARCHCONDITION { CAT_NAME = "Rock 'n' roll" }));
        }
    }
}
