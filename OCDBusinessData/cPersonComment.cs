/*
 * Carries one comment on a person between callers and cPersonCommentManager; ErrorMessage receives
 * validation or database errors, and UserId is stored as the author.
 */
using System;

namespace OCDBusinessData
{
    public class cPersonComment
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonCommentId;
        public int PersonId;
        public int CommentTypeId;
        public string Comment = string.Empty;

        public cPersonComment() { }

        public cPersonComment(string userId)
        {
            UserId = userId;
        }
    }
}
