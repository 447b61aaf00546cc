/*
 * Command-line entry point that builds one facade from the app settings and invokes a method on it
 * by reflection. Main passes the first argument to CreateFacade, the second to Run as the method
 * name and the rest as text arguments, then hands the return value to Print. Run picks an
 * overload, and Convert turns each text into its parameter type, reading entities from an XML file
 * when the text starts with @. Print writes simple values as invariant text and anything else as
 * indented DataContract XML on standard output. The exit code is 0 on success, 1 on any error and
 * 2 on a usage error.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using EFResources;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Branch.BL;
using MileLio.Entities;
using MileLio.Server.BL;

namespace MileLio.Host
{
    /// <summary>
    /// Start of the program: creates a facade the way its constructors say and runs one of its methods.
    /// mono MileLioHost.exe &lt;server|branch|gadget&gt; &lt;Method&gt; [argument ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both mode and method name are required; with fewer, the usage line goes to standard
            // error and the exit code is 2, before anything else is set up.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("uso: MileLioHost.exe <server|branch|gadget> <Metodo> [argumento ...]");
                return 2;
            }
            // Called once, before any facade is created, so everything built below runs after it.
            EFResourceResolver.Install();
            try
            {
                object facade = CreateFacade(args[0]);
                object result = Run(facade, args[1], args.Skip(2).ToArray());
                Print(result);
                return 0;
            }
            catch (Exception ex)
            {
                // Invoke wraps the method's own exception in TargetInvocationException and static
                // constructors wrap theirs in TypeInitializationException; peeling every such
                // layer reports the real cause, e.g. a BusinessException thrown inside the facade
                // method.
                while ((ex is TargetInvocationException || ex is TypeInitializationException) && ex.InnerException != null)
                    ex = ex.InnerException;
                // Business errors print only their message; any other exception prints its type,
                // message and stack trace.
                Console.Error.WriteLine(ex is BusinessException ? ex.Message : ex.ToString());
                return 1;
            }
        }

        /// <summary>
        /// Reads an app setting as a long: a missing or blank value gives null, and a non-numeric
        /// one throws FormatException, which Main reports with exit code 1.
        /// </summary>
        static long? Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            return string.IsNullOrWhiteSpace(value) ? (long?)null : long.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Mode is matched case-sensitively; every setting read through .Value is required, and a
        /// missing one throws InvalidOperationException.
        /// </summary>
        public static object CreateFacade(string mode)
        {
            string usuario = ConfigurationManager.AppSettings["Usuario"];
            string password = ConfigurationManager.AppSettings["Password"];
            // A non-empty Usuario setting selects the user-and-password constructors; otherwise
            // the facade is built from the IDUsuario setting.
            bool login = !string.IsNullOrEmpty(usuario);
            switch (mode)
            {
                case "server":
                    // With login, Empresa and Sucursal are stubs carrying only their ID, or null
                    // when the setting is absent; without login IDUsuario is required while
                    // IDEmpresa and IDSucursal may be null.
                    return login
                        ? new ServerFacade(usuario, password, Setting("IDEmpresa") is long e ? new Empresa { IDEmpresa = e } : null,
                            Setting("IDSucursal") is long s ? new Sucursal { IDSucursal = s } : null)
                        : new ServerFacade(Setting("IDUsuario").Value, Setting("IDEmpresa"), Setting("IDSucursal"));
                case "branch":
                    // the branch point of sale's way in, with the configured connection string (Mono reads no user-scope settings)
                    string connectionString = ConfigurationManager.ConnectionStrings["MileLioEntities"].ConnectionString;
                    // Both branch constructors require IDSucursal and IDPOS and receive the same
                    // connection string.
                    return login
                        ? new BranchFacadeMainServerConnection(usuario, password, new EntityID<Sucursal>(Setting("IDSucursal").Value),
                            new EntityID<POS>(Setting("IDPOS").Value), true, connectionString)
                        : new BranchFacadeMainServerConnection(new EntityID<Usuario>(Setting("IDUsuario").Value),
                            new EntityID<Sucursal>(Setting("IDSucursal").Value), new EntityID<POS>(Setting("IDPOS").Value), true, connectionString);
                case "gadget":
                    // The gadget facade ignores Usuario and Password and needs IDUsuario,
                    // IDEmpresa and IDSucursal, each passed as a stub entity holding just the ID.
                    return new GadgetServerFacade(new Usuario { IDUsuario = Setting("IDUsuario").Value }, new Empresa { IDEmpresa = Setting("IDEmpresa").Value },
                        new Sucursal { IDSucursal = Setting("IDSucursal").Value });
                default:
                    throw new BusinessException("Modo desconocido: " + mode);
            }
        }

        /// <summary>
        /// Looks at public instance and static methods, inherited ones included, whose name,
        /// generic arity and parameter count fit, converts the texts, and invokes the first
        /// overload for which every conversion succeeds.
        /// </summary>
        public static object Run(object facade, string name, string[] args)
        {
            // Metodo<Entidad> runs a generic method with that type of MileLio.Entities
            string[] parts = name.Split('<', '>');
            // Only one type argument is supported, taken from parts[1]: "Get<Sucursal>" splits
            // into Get, Sucursal and an empty part, giving typeArgs = [Sucursal], while plain
            // "Get" gives none; an unknown entity name throws here.
            Type[] typeArgs = parts.Length > 1 ? new[] { EntityType(parts[1], true) } : Type.EmptyTypes;
            Exception error = null;
            // the first overload whose arguments convert; text always converts to string, so string overloads go last
            foreach (MethodInfo candidate in facade.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(m => m.Name == parts[0] && m.GetGenericArguments().Length == typeArgs.Length && m.GetParameters().Length >= args.Length
                    && m.GetParameters().Count(p => !p.IsOptional) <= args.Length)
                .OrderBy(m => m.GetParameters().Count(p => p.ParameterType == typeof(string))))
            {
                // The open generic candidate is closed over the requested entity type before its
                // parameters are read.
                MethodInfo method = typeArgs.Length > 0 ? candidate.MakeGenericMethod(typeArgs) : candidate;
                object[] values;
                // Missing trailing arguments take the parameter's default value, e.g. two texts
                // for a method whose third parameter is optional; a conversion failure skips to
                // the next candidate and is kept in error.
                try { values = method.GetParameters().Select((p, i) => i < args.Length ? Convert(args[i], p.ParameterType) : p.DefaultValue).ToArray(); }
                catch (Exception ex) { error = ex; continue; }
                // Exceptions thrown by the method itself are not caught here, so a failing call
                // never falls through to another overload.
                return method.Invoke(facade, values);
            }
            // If no candidate converted, the last conversion error is rethrown; if none matched at
            // all, a BusinessException names the facade type, the method and the argument count.
            throw error ?? new BusinessException($"{facade.GetType().Name} no tiene el método {name} con {args.Length} argumentos");
        }

        /// <summary>
        /// Looks up a type by simple name in the MileLio.Entities namespace of the assembly holding
        /// Sucursal; with throwIfNotFound false an unknown name gives null.
        /// </summary>
        static Type EntityType(string name, bool throwIfNotFound) => typeof(Sucursal).Assembly.GetType("MileLio.Entities." + name, throwIfNotFound);

        /// <summary>
        /// Turns one command-line text into a value of type; the literal text null gives null
        /// whatever the type.
        /// </summary>
        public static object Convert(string text, Type type)
        {
            if (text == "null") return null;
            Type inner = Nullable.GetUnderlyingType(type) ?? type;
            // The @ test comes before the string test, so any parameter, a string one included,
            // reads @path as an XML file.
            if (text.StartsWith("@"))
                using (var reader = XmlReader.Create(text.Substring(1)))
                {
                    // for an interface or base-type parameter the root element names the entity; inner ones come by i:type, as the service reads them
                    reader.MoveToContent();
                    Type root = EntityType(reader.LocalName, false);
                    var knownTypes = typeof(Sucursal).Assembly.GetTypes()
                        .Where(t => t.Namespace == "MileLio.Entities" && !t.ContainsGenericParameters && t.IsDefined(typeof(DataContractAttribute), false));
                    // The root element's entity type is used only when assignable to the parameter
                    // type, e.g. a Sucursal root for a parameter typed as its base type or
                    // interface; otherwise the parameter type itself is read.
                    return new DataContractSerializer(root != null && type.IsAssignableFrom(root) ? root : type, knownTypes).ReadObject(reader);
                }
            if (inner == typeof(string)) return text;
            // Enum names match ignoring case, and Enum.Parse also accepts a numeric text.
            if (inner.IsEnum) return Enum.Parse(inner, text, true);
            if (inner == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
            // EntityID<T> parameters take a plain numeric ID, passed to the EntityID constructor
            // as a long.
            if (inner.IsGenericType && inner.GetGenericTypeDefinition() == typeof(EntityID<>))
                return Activator.CreateInstance(inner, long.Parse(text, CultureInfo.InvariantCulture));
            // Everything else goes through ChangeType with the invariant culture, so decimals use
            // a dot: "1.5" becomes 1.5; for a nullable parameter the underlying type is produced,
            // which Invoke accepts.
            return System.Convert.ChangeType(text, inner, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Prints nothing for null, which is also what Invoke returns for a void method.
        /// </summary>
        static void Print(object result)
        {
            if (result == null) return;
            Type type = result.GetType();
            // Simple values print as one invariant-culture line, e.g. decimal 1.5 as 1.5 on any
            // machine culture; strings are caught here before the IEnumerable check below.
            if (type.IsPrimitive || type.IsEnum || result is string || result is decimal || result is DateTime)
            {
                Console.WriteLine(System.Convert.ToString(result, CultureInfo.InvariantCulture));
                return;
            }
            // the items of a list of an interface (List<IGadget>) are known types, as a service declares them
            Type[] knownTypes = (result as System.Collections.IEnumerable)?.Cast<object>().Where(x => x != null).Select(x => x.GetType()).Distinct().ToArray();
            // Other results become indented XML without a declaration on standard output,
            // serialized as their runtime type.
            using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                new DataContractSerializer(type, knownTypes ?? Type.EmptyTypes).WriteObject(writer, result);
            // The XML writer ends without a newline, so one is added after the document.
            Console.WriteLine();
        }
    }
}
