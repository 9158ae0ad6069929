/*
 * Defines the request and reply messages for the five GetTokenDefaultValue operations; each pair
 * carries a value both in and out, as a by-reference parameter would. IsWrapped places the body
 * members inside one element named by WrapperName. For requests that name equals the operation
 * name, and for replies it is the operation name plus Response. Public fields, not properties, are
 * the body members, and each goes on the wire under its own field name, so renaming one breaks the
 * match with the service. Order fixes the element sequence.
 */
using System.ServiceModel;

namespace ServiceClient.ApplicationService
{
    /// <summary>
    /// Request of GetTokenDefaultValueString: the arguments and the value passed by reference.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueString", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueStringRequest
    {
        /// <summary>
        /// Written first inside the wrapper: for subFunction "a" and value "b", the body holds a
        /// GetTokenDefaultValueString element containing subFunction a and then value b.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public string subFunction;

        /// <summary>
        /// The value goes out with the request; its updated form comes back in the response's value
        /// field, not here.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public string value;

        /// <summary>
        /// Fields left unset are sent as null.
        /// </summary>
        public GetTokenDefaultValueStringRequest()
        {
        }
    }

    /// <summary>
    /// Reply of GetTokenDefaultValueString: the result and the value passed back.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueStringResponse", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueStringResponse
    {
        /// <summary>
        /// The operation's own bool return value, named after the operation plus Result and placed
        /// before the passed-back value.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public bool GetTokenDefaultValueStringResult;

        /// <summary>
        /// Carries the value back; being a string, it may arrive null.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public string value;

        public GetTokenDefaultValueStringResponse()
        {
        }
    }

    /// <summary>
    /// Request of GetTokenDefaultValueBool: the arguments and the value passed by reference.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueBool", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueBoolRequest
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public string subFunction;

        /// <summary>
        /// Typed as bool here and in the reply, so false is sent when the caller sets nothing.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public bool value;

        public GetTokenDefaultValueBoolRequest()
        {
        }
    }

    /// <summary>
    /// Reply of GetTokenDefaultValueBool: the result and the value passed back.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueBoolResponse", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueBoolResponse
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public bool GetTokenDefaultValueBoolResult;

        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public bool value;

        public GetTokenDefaultValueBoolResponse()
        {
        }
    }

    /// <summary>
    /// Request of GetTokenDefaultValueDouble: the arguments and the value passed by reference.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueDouble", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueDoubleRequest
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public string subFunction;

        /// <summary>
        /// Sits between subFunction and value, which pushes value to Order 2; the reply has no
        /// isMetric, so the service does not echo it back.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public bool isMetric;

        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 2)]
        public double value;

        public GetTokenDefaultValueDoubleRequest()
        {
        }
    }

    /// <summary>
    /// Reply of GetTokenDefaultValueDouble: the result and the value passed back.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueDoubleResponse", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueDoubleResponse
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public bool GetTokenDefaultValueDoubleResult;

        /// <summary>
        /// The only field that carries the double back.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public double value;

        public GetTokenDefaultValueDoubleResponse()
        {
        }
    }

    /// <summary>
    /// Request of GetTokenDefaultValueInt: the arguments and the value passed by reference.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueInt", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueIntRequest
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public string subFunction;

        /// <summary>
        /// Int keeps the full Int32 range on the wire; no bound is checked here.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public int value;

        public GetTokenDefaultValueIntRequest()
        {
        }
    }

    /// <summary>
    /// Reply of GetTokenDefaultValueInt: the result and the value passed back.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueIntResponse", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueIntResponse
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public bool GetTokenDefaultValueIntResult;

        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public int value;

        public GetTokenDefaultValueIntResponse()
        {
        }
    }

    /// <summary>
    /// Request of GetTokenDefaultValueStateTokenState: the arguments and the value passed by reference.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueStateTokenState", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueStateTokenStateRequest
    {
        /// <summary>
        /// Same shape as the String request: subFunction first, then value.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public string subFunction;

        /// <summary>
        /// The state travels as a string rather than as a typed value, both in and out.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public string value;

        public GetTokenDefaultValueStateTokenStateRequest()
        {
        }
    }

    /// <summary>
    /// Reply of GetTokenDefaultValueStateTokenState: the result and the value passed back.
    /// </summary>
    [MessageContract(WrapperName = "GetTokenDefaultValueStateTokenStateResponse", WrapperNamespace = "urn://QualeRa/CodeExpert/Application/2023", IsWrapped = true)]
    public class GetTokenDefaultValueStateTokenStateResponse
    {
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 0)]
        public bool GetTokenDefaultValueStateTokenStateResult;

        /// <summary>
        /// Passed back as a string, mirroring the request's value.
        /// </summary>
        [MessageBodyMember(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Order = 1)]
        public string value;

        public GetTokenDefaultValueStateTokenStateResponse()
        {
        }
    }

}
