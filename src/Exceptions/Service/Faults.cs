using System.Runtime.Serialization;
using MileLio.Commons.Exceptions;

namespace MileLio.Commons.Exceptions.Service
{
    /// <summary>
    /// Exception used to simulate a service exception. 
    /// This exception will be serialized to the client by the service.  
    /// </summary>
    [DataContract]
    public class BusinessFault
    {
        /// <summary>
        /// Service Exception Message
        /// </summary>
        private string _message;

        /// <summary>
        /// Service Exception Message
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Service Exception type
        /// </summary>
        private ExceptionType _exceptionType;

        /// <summary>
        /// Service Exception type
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ExceptionType ExceptionType
        {
            get { return _exceptionType; }
            set { _exceptionType = value; }
        }

        /// <summary>
        /// Instantiate a new Fault object
        /// </summary>
        /// <param name="message">Exception Message</param>
        /// <param name="type">Exception Type</param>
        public BusinessFault(string message, ExceptionType type)
        {
            // Assigned through the properties, so any logic added to the setters also applies
            // here.
            this.Message = message;
            this.ExceptionType = type;
        }
    }

    /// <summary>
    /// Simulates an unhandled exception. 
    /// This exception will be serialized to the client by the service.  
    /// </summary>
    [DataContract]
    public class UnhandledFault
    {
        private string _message;

        /// <summary>
        /// With EmitDefaultValue off, a null message is left out of the serialized fault, and the
        /// client reads it back as null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// There is no parameterless constructor. DataContractSerializer does not run constructors
        /// when it deserializes, so it does not need one.
        /// </summary>
        public UnhandledFault(string message)
        {
            this.Message = message;
        }
    }
}
