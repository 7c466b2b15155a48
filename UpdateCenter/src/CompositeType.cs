using System.Runtime.Serialization;

namespace UpdateCenter
{
    // Use a contract de dados como ilustrado no exemplo a seguir para adicionar tipos compostos aos contratos de serviço
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// Defaults hold only for new instances; deserialization skips initializers, so missing
        /// members arrive as false and null.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }

       
    }
}
