// Part of the stand-in of the SCADA server (see StandInServer.cs): SOAP 1.1 at
// /FcWebService/LanreRix.svc as the app's WCF proxy (BasicHttpBinding) calls it. The operation
// comes from SOAPAction, the parameters and the result are read and written with
// DataContractSerializer over the proxy's own types, and errors go back as the fault the WCF
// client raises as FaultException<ExceptionDetail>.
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Xml;
using FcWebService;

namespace LanreRixServer;

static class Soap
{
    const string EnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";

    /// <summary>What the proxy puts on the wire for one operation: its parameters and result type.</summary>
    sealed record Operation(MethodInfo Method, Dictionary<string, Type> Parameters, Type Result);

    static readonly Dictionary<string, Operation> Operations = typeof(Plant).GetMethods()
        .Where(m => m.GetCustomAttribute<SoapOperationAttribute>() != null)
        .ToDictionary(m => m.Name, Describe, StringComparer.OrdinalIgnoreCase);

    /// <summary>Every data contract of the proxy, so that <c>object</c> values keep their xsi:type.</summary>
    static readonly Type[] KnownTypes = typeof(LanreRix).Assembly.GetTypes()
        .Where(t => !t.IsGenericTypeDefinition && t.GetCustomAttribute<DataContractAttribute>(false) != null)
        .Concat(new[] { typeof(long[]), typeof(string[]), typeof(object[]), typeof(int[]), typeof(double[]) })
        .ToArray();

    /// <summary>
    /// Takes the wire types from the proxy's contract (BeginX parameters, EndX result) and falls
    /// back to the stand-in's own signature where the contract has no such operation.
    /// </summary>
    static Operation Describe(MethodInfo method)
    {
        var contract = typeof(LanreRix);
        var begin = contract.GetMethod("Begin" + method.Name);
        var end = contract.GetMethod("End" + method.Name);
        var parameters = begin != null
            ? begin.GetParameters().SkipLast(2).ToDictionary(p => p.Name, p => p.ParameterType, StringComparer.OrdinalIgnoreCase)
            : method.GetParameters().Where(p => p.ParameterType != typeof(Uri)).ToDictionary(p => p.Name, p => p.ParameterType, StringComparer.OrdinalIgnoreCase);
        var result = end?.ReturnType ?? method.ReturnType;
        if (result.IsGenericType && result.GetGenericTypeDefinition() == typeof(Task<>))
        {
            result = result.GetGenericArguments()[0];
        }
        else if (result == typeof(Task))
        {
            result = typeof(void);
        }
        return new Operation(method, parameters, result);
    }

    public static void Map(WebApplication app, Plant plant)
    {
        app.MapPost("/FcWebService/LanreRix.svc", (HttpContext context) => HandleAsync(context, plant));
    }

    static async Task HandleAsync(HttpContext context, Plant plant)
    {
        var body = new MemoryStream();
        await context.Request.Body.CopyToAsync(body);
        body.Position = 0;

        string name = null, ns = "http://tempuri.org/";
        byte[] reply;
        try
        {
            using var reader = XmlReader.Create(body, new XmlReaderSettings { IgnoreWhitespace = true });
            reader.ReadToFollowing("Body", EnvelopeNs);
            reader.Read();
            reader.MoveToContent();
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
            if (action.Length > 0)
            {
                name = action[(action.LastIndexOf('/') + 1)..];
            }
            if (!Operations.TryGetValue(name, out var operation))
            {
                throw new NotSupportedException($"The operation '{name}' is not supported by this stand-in.");
            }

            // The parameters by name, each read with the type the proxy sends it as.
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Element)
                {
                    if (operation.Parameters.TryGetValue(reader.LocalName, out var type))
                    {
                        values[reader.LocalName] = new DataContractSerializer(type, reader.LocalName, reader.NamespaceURI, KnownTypes).ReadObject(reader);
                    }
                    else
                    {
                        reader.Skip();
                    }
                }
            }

            // Every operation that takes a session id (all but Login) needs a valid one.
            if (operation.Parameters.Keys.FirstOrDefault(k => k.Equals("SessionID", StringComparison.OrdinalIgnoreCase)) is { } key
                && plant.SessionUser(values.GetValueOrDefault(key) as string) == null)
            {
                throw new SecurityException(Plant.InvalidSession);
            }

            var requestBase = new Uri($"{context.Request.Scheme}://{context.Request.Host}/");
            var args = operation.Method.GetParameters()
                .Select(p => p.ParameterType == typeof(Uri) ? requestBase : values.TryGetValue(p.Name, out var v) ? v : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)
                .ToArray();
            object result;
            try
            {
                result = operation.Method.Invoke(plant, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException!;
            }
            if (result is Task task)
            {
                await task;
                result = task.GetType().IsGenericType ? task.GetType().GetProperty("Result")!.GetValue(task) : null;
            }

            reply = Write(w =>
            {
                w.WriteStartElement(name + "Response", ns);
                if (operation.Result != typeof(void))
                {
                    new DataContractSerializer(operation.Result, name + "Result", ns, KnownTypes).WriteObject(w, result);
                }
                w.WriteEndElement();
            });
            context.Response.StatusCode = 200;
        }
        catch (Exception e)
        {
            reply = Write(w =>
            {
                w.WriteStartElement("s", "Fault", EnvelopeNs);
                w.WriteStartElement("faultcode", "");
                w.WriteAttributeString("xmlns", "a", null, "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher");
                w.WriteString("a:InternalServiceFault");
                w.WriteEndElement();
                w.WriteStartElement("faultstring", "");
                w.WriteAttributeString("xml", "lang", null, "en-US");
                w.WriteString(e.Message);
                w.WriteEndElement();
                w.WriteStartElement("detail", "");
                new DataContractSerializer(typeof(ExceptionDetail)).WriteObject(w, new ExceptionDetail(e));
                w.WriteEndElement();
                w.WriteEndElement();
            });
            context.Response.StatusCode = 500;
        }
        context.Response.ContentType = "text/xml; charset=utf-8";
        await context.Response.Body.WriteAsync(reply);
    }

    /// <summary>A SOAP 1.1 envelope whose body the callback writes.</summary>
    static byte[] Write(Action<XmlWriter> writeBody)
    {
        var output = new MemoryStream();
        using (var w = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
        {
            w.WriteStartElement("s", "Envelope", EnvelopeNs);
            w.WriteStartElement("s", "Body", EnvelopeNs);
            writeBody(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        return output.ToArray();
    }
}
