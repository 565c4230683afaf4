using System.Collections.Generic;

namespace CaltaZo
{
    /// <summary>The loggers of the pages, one per page name.</summary>
    public partial class LoggerRepository
    {
        readonly Dictionary<string, PageLogger> loggers = new Dictionary<string, PageLogger>();

        /// <summary>The page's logger, made on first use.</summary>
        public PageLogger AddReturn(string name)
        {
            lock (loggers)
            {
                if (!loggers.TryGetValue(name, out var logger))
                    loggers[name] = logger = new PageLogger(name);
                return logger;
            }
        }
    }

    /// <summary>A page's logger, known by the page's name.</summary>
    public partial class PageLogger
    {
        public string Name { get; }
        public PageLogger(string name) => Name = name;
    }
}
