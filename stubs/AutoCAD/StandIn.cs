// Stand-in for AutoCAD, the host: plain objects seen by the plug-in as AutoCAD's COM objects
// (the interop interfaces of Interop.AutoCAD) through one remoting proxy. Drawings are XML files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml.Linq;

namespace AutoCADStandIn
{
	/// <summary>
	/// AutoCAD's "AutoCAD.Application" class: creating it (new, Activator.CreateInstance or
	/// Interaction.CreateObject) gives a new application, to be cast to AcadApplication.
	/// </summary>
	[ProgId("AutoCAD.Application"), NewApp]
	public class Application : ContextBoundObject
	{
	}

	class NewAppAttribute : ProxyAttribute
	{
		public override MarshalByRefObject CreateInstance(Type serverType)
		{
			return (MarshalByRefObject)ComProxy.Wrap(new App());
		}
	}

	/// <summary>
	/// Base of the plain objects: the name, the events that callers subscribe to, and the XML
	/// attributes (the properties named by Stored) that a drawing keeps of the object.
	/// </summary>
	public class StandIn
	{
		private readonly Dictionary<string, Delegate> m_oEvents = new Dictionary<string, Delegate>();

		internal object Proxy;

		public string Name { get; set; }

		/// <summary>Interop interfaces served besides "Acad" + the name of each class of the object.</summary>
		internal virtual string Also { get { return ""; } }

		internal virtual string[] Stored { get { return new string[0]; } }

		internal void Subscribe(string pEvent, Delegate pHandler, bool pAdd)
		{
			Delegate oOld;
			m_oEvents.TryGetValue(pEvent, out oOld);
			m_oEvents[pEvent] = pAdd ? Delegate.Combine(oOld, pHandler) : Delegate.Remove(oOld, pHandler);
		}

		internal void Raise(string pEvent, params object[] pArgs)
		{
			Delegate oHandler;
			if (m_oEvents.TryGetValue(pEvent, out oHandler) && oHandler != null)
				oHandler.DynamicInvoke(pArgs);
		}

		internal virtual void Read(XElement pXml)
		{
			foreach (string sName in Stored)
			{
				PropertyInfo oProp = GetType().GetProperty(sName);
				XAttribute oAttr = pXml.Attribute(sName);
				if (oAttr == null)
					continue;
				Type t = oProp.PropertyType;
				if (t == typeof(object) || t == typeof(double[]))
					oProp.SetValue(this, Numbers(oAttr.Value));
				else if (t.IsEnum)
					oProp.SetValue(this, Enum.Parse(t, oAttr.Value));
				else
					oProp.SetValue(this, Convert.ChangeType(oAttr.Value, t, CultureInfo.InvariantCulture));
			}
		}

		internal virtual XElement Write(string pElement)
		{
			XElement oXml = new XElement(pElement);
			foreach (string sName in Stored)
			{
				object oValue = GetType().GetProperty(sName).GetValue(this);
				if (oValue is double[] aValue)
					oValue = string.Join(" ", aValue.Select(d => d.ToString("R", CultureInfo.InvariantCulture)));
				if (oValue != null)
					oXml.SetAttributeValue(sName, Convert.ToString(oValue, CultureInfo.InvariantCulture));
			}
			return oXml;
		}

		internal static double[] Numbers(string pText)
		{
			return pText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		}
	}

	/// <summary>A collection: Count, Item by index or (case-insensitive) name, foreach.</summary>
	public class Items<T> : StandIn where T : StandIn
	{
		internal readonly List<T> List = new List<T>();

		public int Count
		{
			get { return List.Count; }
		}

		public T Item(object Index)
		{
			if (Index is string sName)
				return List.Find(o => string.Equals(o.Name, sName, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + sName);
			return List[Convert.ToInt32(Index)];
		}

		public IEnumerator GetEnumerator()
		{
			return List.GetEnumerator();
		}
	}

	/// <summary>
	/// Presents a plain object as the interop interfaces it serves: calls arrive as messages and
	/// are made by name on the plain object (get_X/set_X properties, add_X/remove_X events,
	/// methods with their out arguments); plain objects going in are unwrapped, coming out
	/// (also in arrays and enumerations) wrapped.
	/// </summary>
	class ComProxy : RealProxy, IRemotingTypeInfo
	{
		private readonly StandIn m_oTarget;

		private ComProxy(StandIn pTarget) : base(typeof(MarshalByRefObject))
		{
			m_oTarget = pTarget;
		}

		/// <summary>The proxy of a plain object (one for each, so that the same object is the same reference, as with COM).</summary>
		internal static object Wrap(object pValue)
		{
			if (pValue is StandIn oPlain)
				return oPlain.Proxy ?? (oPlain.Proxy = new ComProxy(oPlain).GetTransparentProxy());
			if (pValue is StandIn[] aPlain)
				return aPlain.Select(Wrap).ToArray();
			return pValue;
		}

		/// <summary>The plain object of a proxy; an omitted argument (Missing) becomes null.</summary>
		private static object Unwrap(object pValue)
		{
			if (pValue is Missing)
				return null;
			return RemotingServices.IsTransparentProxy(pValue) && RemotingServices.GetRealProxy(pValue) is ComProxy oProxy ? oProxy.m_oTarget : pValue;
		}

		public string TypeName
		{
			get { return m_oTarget.GetType().FullName; }
			set { }
		}

		public bool CanCastTo(Type fromType, object o)
		{
			string sName = fromType.Name.StartsWith("IAcad") ? fromType.Name.Substring(1) : fromType.Name;
			if (sName == "AcadObject" || sName.EndsWith("Events_Event") || m_oTarget.Also.Split(' ').Contains(sName))
				return true;
			for (Type t = m_oTarget.GetType(); t != typeof(StandIn); t = t.BaseType)
			{
				if (sName == "Acad" + t.Name)
					return true;
			}
			return false;
		}

		public override IMessage Invoke(IMessage pMsg)
		{
			// The construction of Application, whose instance is this proxy already.
			if (pMsg is IConstructionCallMessage)
				return new ConstructionReturn();

			IMethodCallMessage oCall = (IMethodCallMessage)pMsg;
			string sName = oCall.MethodName;
			object[] aArgs = oCall.Args.Select(Unwrap).ToArray();
			Type t = m_oTarget.GetType();
			try
			{
				object oResult = null;
				if (sName.StartsWith("add_") || sName.StartsWith("remove_"))
					m_oTarget.Subscribe(sName.Substring(sName.IndexOf('_') + 1), (Delegate)aArgs[0], sName.StartsWith("add_"));
				else if (sName.StartsWith("get_"))
					oResult = (t.GetProperty(sName.Substring(4)) ?? throw new MissingMemberException(t.Name, sName)).GetValue(m_oTarget);
				else if (sName.StartsWith("set_"))
					(t.GetProperty(sName.Substring(4)) ?? throw new MissingMemberException(t.Name, sName)).SetValue(m_oTarget, aArgs[0]);
				else
					oResult = (t.GetMethod(sName) ?? throw new MissingMemberException(t.Name, sName)).Invoke(m_oTarget, aArgs);

				if (oResult is IEnumerator oItems)
				{
					ArrayList oWrapped = new ArrayList();
					while (oItems.MoveNext())
						oWrapped.Add(Wrap(oItems.Current));
					oResult = oWrapped.GetEnumerator();
				}
				return new ReturnMessage(Wrap(oResult), aArgs, aArgs.Length, oCall.LogicalCallContext, oCall);
			}
			catch (TargetInvocationException e)
			{
				return new ReturnMessage(e.InnerException, oCall);
			}
			catch (Exception e)
			{
				return new ReturnMessage(e, oCall);
			}
		}

		/// <summary>The answer to a construction: nothing more to do (Mono asks it for no arguments).</summary>
		private class ConstructionReturn : ReturnMessage, IConstructionReturnMessage
		{
			internal ConstructionReturn() : base(null, null, 0, null, null)
			{
			}

			object[] IMethodReturnMessage.OutArgs
			{
				get { return new object[0]; }
			}
		}
	}
}
