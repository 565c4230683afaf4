using System;
using System.Collections.Generic;

namespace CaltaZo.OBD2
{
    public static class ReplyExtensions
    {
        /// <summary>The lines of a raw reply (the reader joins them with '\r'), empty ones dropped.</summary>
        public static IEnumerable<string> ToCollection(this string reply)
            => reply.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
