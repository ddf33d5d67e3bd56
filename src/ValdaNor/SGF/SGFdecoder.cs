using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Comment;
using SGF;
using NumberStyles = System.Globalization.NumberStyles;

namespace ValdaNor.SGF
{
    /// <summary>
    /// Contains methods for decoding and reading a content array of strings.
    /// </summary>
    public static class SGFdecoder
    {
        /// <summary>
        /// Decodes the comments from a string array.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        public static List<CommentCode> DecodeComments(string[] content)
        {
            var commentCodeList = new List<CommentCode>();
            // Codes and texts are gathered in separate passes. The result therefore lists all
            // numeric codes first and then all texts, whatever their order in content.
            var commentCodes = content.ToList().FindAll(s => s.StartsWith(Description.Get(SgfCommentCode.Sgf) + "=", StringComparison.Ordinal));
            var commentTexts = content.ToList().FindAll(s => s.StartsWith(Description.Get(SgfCommentCode.Text) + "=", StringComparison.Ordinal));
            foreach (var commentCodeString in commentCodes)
            {
                var codes = commentCodeString.Split(new [] { '=' });
                // A value that itself contains '=' splits into more than two parts and is skipped,
                // as is a value that is not an integer.
                if (codes.Length == 2)
                {
                    if (int.TryParse(codes[1], out var number))
                    {
                        commentCodeList.Add(new CommentCode { Number = number });
                    }
                }
            }
            foreach (var commentTextString in commentTexts)
            {
                var texts = commentTextString.Split(new [] { '=' });
                if (texts.Length == 2)
                {
                    // Free-text entries carry Number -1, which keeps them apart from coded
                    // comments.
                    commentCodeList.Add(new CommentCode { Number = -1, Text = texts[1] });
                }
            }

            return commentCodeList;
        }

        /// <summary>
        /// Decodes the given flag.
        /// </summary>
        /// <param name="flag">The flag.</param>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        public static bool DecodeFlag(SgfFlag flag, string[] content) => Array.Exists(content, s => s == Description.Get(flag));

        /// <summary>
        /// Decodes the given header and returns it as a double if possible.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        public static double DecodeValue(Enum header, string[] content)
        {

            // The decimal separator is fixed to '.', whatever the current culture. A missing
            // header yields "", which fails to parse and returns NaN.
            if (!double.TryParse(Decode(header, content), NumberStyles.Any, new NumberFormatInfo { NumberDecimalSeparator = "." }, out var d))
            {
                return double.NaN;
            }

            return d;

        }

        /// <summary>
        /// Decodes the given header and the given content.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="content">The content.</param>
        /// <returns></returns>
        public static string Decode(Enum header, string[] content)
        {
            var s = "";
            // Matching is by prefix without the '=', and the first matching line wins. A longer
            // key that starts with the same description can therefore match.
            var i = Array.FindIndex(content, line => line.StartsWith(Description.Get(header), StringComparison.Ordinal));
            if (i != -1)
            {
                var r = content[i].Split(new char[] { '=' });
                // Returns "" when the header is absent or its value contains '='.
                if (r.Length == 2)
                {
                    return r[1];
                }
                return s;
            }
            return s;
        }

        /// <summary>
        /// Represents an action by reference.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="arg1">The arg1.</param>
        /// <param name="arg2">The arg2.</param>
        public delegate void ActionRef<T1,T2>(ref T1 arg1, T2 arg2);
    }
}
