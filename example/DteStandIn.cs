// Stand-in for Visual Studio's automation object (EnvDTE80.DTE2), which needs Visual Studio itself.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EnvDTE;
using EnvDTE80;

namespace Example
{
	/// <summary>
	/// Answers only the property getters the monitor reads, from the values it holds, keyed by
	/// "Version", "Edition", "Solution.FullName", "ActiveDocument.FullName", "Project.Name",
	/// "Project.FullName" and "ActiveWindow.Caption". A missing key means the DTE has no such
	/// part: Solution, ActiveDocument, ProjectItem and ActiveWindow then return null. Anything
	/// else throws NotSupportedException. Use: (DTE2)new DteStandIn(values).GetTransparentProxy().
	/// </summary>
	public class DteStandIn : RealProxy
	{
		private readonly IDictionary<string, string> values;

		// Kept here: under Mono, GetProxiedType() answers MarshalByRefObject for an interface.
		private readonly Type type;

		public DteStandIn(IDictionary<string, string> values)
			: this(typeof(DTE2), values)
		{
		}

		// A nested part (Solution, Document, ProjectItem, Project, Window) over the same values.
		private DteStandIn(Type type, IDictionary<string, string> values)
			: base(type)
		{
			this.type = type;
			this.values = values;
		}

		public override IMessage Invoke(IMessage msg)
		{
			IMethodCallMessage call = (IMethodCallMessage)msg;
			object result = Answer(call.MethodName);
			return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
		}

		private object Answer(string method)
		{
			if (type == typeof(DTE2))
			{
				switch (method)
				{
					case "get_Version": return Value("Version");
					case "get_Edition": return Value("Edition");
					case "get_Solution": return Part(typeof(Solution), "Solution.FullName");
					case "get_ActiveDocument": return Part(typeof(Document), "ActiveDocument.FullName");
					case "get_ActiveWindow": return Part(typeof(Window), "ActiveWindow.Caption");
				}
			}
			else if (type == typeof(Solution) && method == "get_FullName")
				return Value("Solution.FullName");
			else if (type == typeof(Document) && method == "get_FullName")
				return Value("ActiveDocument.FullName");
			else if (type == typeof(Document) && method == "get_ProjectItem")
				return Part(typeof(ProjectItem), "Project.Name", "Project.FullName");
			else if (type == typeof(ProjectItem) && method == "get_ContainingProject")
				return Part(typeof(Project), "Project.Name", "Project.FullName");
			else if (type == typeof(Project) && method == "get_Name")
				return Value("Project.Name");
			else if (type == typeof(Project) && method == "get_FullName")
				return Value("Project.FullName");
			else if (type == typeof(Window) && method == "get_Caption")
				return Value("ActiveWindow.Caption");

			throw new NotSupportedException(type.Name + "." + method);
		}

		private string Value(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : null;
		}

		// The part exists when any of its keys is present.
		private object Part(Type type, params string[] keys)
		{
			foreach (string key in keys)
			{
				if (values.ContainsKey(key))
					return new DteStandIn(type, values).GetTransparentProxy();
			}
			return null;
		}
	}

	/// <summary>
	/// Visual Studio's service provider, reduced to the DTE.
	/// </summary>
	public sealed class DteServiceProvider : IServiceProvider
	{
		private readonly object dte;

		public DteServiceProvider(IDictionary<string, string> values)
		{
			dte = new DteStandIn(values).GetTransparentProxy();
		}

		public object GetService(Type serviceType)
		{
			return serviceType == typeof(Microsoft.VisualStudio.Shell.Interop.SDTE) ? dte : null;
		}
	}
}
