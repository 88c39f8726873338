/*
 * Holds an ordered list of streams, built up by chained Attach calls and taken back front-first by
 * Detach. CoreManager drains it that way, checking IsEmpty before each Detach.
 */
namespace CoreFramework.Core
{
    using System.Collections.Generic;
    using CoreFramework.Stream;

    public sealed class StreamAttacher
    {
        #region Member

        private List<IStream> _streams;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreFramework.Core.StreamAttacher"/> class.
        /// </summary>
        public StreamAttacher()
        {
            _streams = new List<IStream>();
        }

        #endregion

        #region Public Methods

        public StreamAttacher Attach(IStream stream)
        {
            _streams.Add(stream);
            return this;
        }

        public IStream Detach()
        {
            // On an empty list the indexer throws ArgumentOutOfRangeException, so callers check
            // IsEmpty first.
            var stream = _streams[0];
            _streams.RemoveAt(0);
            return stream;
        }

        public List<IStream> DetachAll()
        {
            // Returns a copy in attach order and leaves the attacher empty.
            var result = new List<IStream>(_streams);
            _streams.Clear();
            return result;
        }

        public bool IsEmpty
        {
            get
            {
                return _streams.Count == 0;
            }
        }

        #endregion
    }
}
