/*
 * Holds a message as two plain strings, a type and its parameters, and offers them through the
 * IMessage contract. It is marked serializable, and its only other behaviour is a text form that
 * joins the two strings.
 */
using System;
using System.Runtime.CompilerServices;
using TORLATIX.AsyncPipes;

namespace TORLATIX.ScanExplorer.Messages
{
    [Serializable]
    public class GenericMessage : IMessage
    {
        private string _messageType;
        private string _params;

        public string MessageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _messageType; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _messageType = value; }
        }

        public string Parameters
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _params; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _params = value; }
        }

        /// <summary>
        /// Leaves both fields null until the properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GenericMessage() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GenericMessage(string messageType, string parameters)
        {
            _messageType = messageType;
            _params = parameters;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Joins type and parameters with a colon, so ("Scan", "a=1") gives "Scan:a=1". A null
            // field concatenates as empty, so a null type gives ":a=1". Colons inside the
            // parameters are not escaped.
            return _messageType + ":" + _params;
        }
    }
}
