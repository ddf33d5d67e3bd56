/*
 * Keeps the user's comment texts and a chosen order of ten integers in a JSON file, and models a
 * single comment code that is either numbered or free text. CommentCodeHandler holds one shared
 * CommentCodeBundle in a static field that starts null, so Load must run before any other member
 * reads it. Each changing call, SetNewOrder or AddUserComment, rewrites the whole file at once
 * through Save.
 */
using Constants;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Comment {
    public class CommentCodeBundle {
        public List<string> UserComments { get; set; } = new List<string>();
        /// <summary>
        /// Holds ten zeros when no file exists or when the stored JSON lacks this property, because
        /// the initializer value then stays in place.
        /// </summary>
        public int[] SelectedOrder { get; set; } = new int[10];
    }
    public class CommentCode {
        /// <summary>
        /// A Number of -1 marks a free-text comment; any other value is treated as a numeric code.
        /// </summary>
        public bool IsTextComment {
            get { return Number == -1; } 
        }
        public string Text { get; set; }
        public int Number { get; set; }
        public int Depth { get; set; }
        public string DisplayText {
            // For example, Number 12 with Text "Clay" gives "12 - Clay".
            get { return Number.ToString() + " - " + Text; }
        }

        public bool HasComment {
            get {
                // Null and empty text both count as no comment.
                if (Text == null) return false;
                return Text.Length > 0;
            }
        }
    }

    public static class CommentCodeHandler {
        private static CommentCodeBundle Comments;
        public static int[] GetSavedOrder() {
            return Comments.SelectedOrder;
        }
        public static void SetNewOrder(int[] order) {
            Comments.SelectedOrder = order;
            Save();
        }
        public static List<string> UserComments {
            get { return Comments.UserComments; }
        }
        public static void AddUserComment(string comment) {
            Comments.UserComments.Add(comment);
            Save();
        }
        public static void Load() {
            if (!File.Exists(Files.CommentCode)) {
                Comments = new CommentCodeBundle();
                Save();
                return;
            }
            //Now parse the existing
            string text = File.ReadAllText(Files.CommentCode);
            // Any JSON error resets the file. If the file holds "null" then Comments becomes null.
            try {
                Comments = JsonConvert.DeserializeObject<CommentCodeBundle>(text);
            } catch (JsonException) {
                // File is corrupt so overwrite it!
                Comments = new CommentCodeBundle();
                Save();
            }
        }

        public static void Save() {
            // A StreamWriter opened without the append flag truncates the file, so each save
            // replaces the whole JSON document with the current bundle.
            using (StreamWriter sw = new StreamWriter(Files.CommentCode)) {
                sw.Write(JsonConvert.SerializeObject(Comments, Formatting.Indented));
            }
        }
    }
}
