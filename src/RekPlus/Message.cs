/*
 * Pairs a ushort id with string content in a serializable object whose Dispose is empty but
 * overridable by subclasses.
 */
using System;

namespace RekPlus {
    [Serializable]
    public class Message : IDisposable {
        public ushort id;
        public string content;

        public Message() { }

        public Message(ushort id, string content) {
            this.id = id;
            this.content = content;
        }

        public virtual void Dispose() { }
    }
}
