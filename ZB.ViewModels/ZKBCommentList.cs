/*
 * Holds a comment on a knowledge base article: the author's name and email, an optional client,
 * the creation time and an approval flag.
 */
using System;
using ZDataModel;

namespace ZB.ViewModels
{
    public class ZKBCommentList
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public Guid? ClientID { get; set; }

        public string Comment { get; set; }

        public DateTime CreatedOn { get; set; }

        public bool IsApproved { get; set; }

        public Guid ZKnowledgeBaseID { get; set; }
        public ZKnowledgeBase ZKnowledgeBase { get; set; }
    }
}
