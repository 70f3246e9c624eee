/*
 * Serializable companion for Results, built like the Data companion: the framework's formatter can
 * persist it, and SetResultsReference links it to the Results object it belongs to.
 */
using System;
using System.Runtime.Serialization;
using REX.Common;


namespace REX.NTC2008ExceptionalLoad
{
    [Serializable]
    internal class ResultsSerializable : REXExtensionDataSerializable
    {
        private Results ResultsRef;

        public ResultsSerializable()
            : base()
        {
        }

        protected ResultsSerializable(SerializationInfo info, StreamingContext ctx)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctx)
        {
        }
        internal void SetResultsReference(Results results)
        {
            ResultsRef = results;
        }
    }
}
