using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Obvobex.Altrix.Core.Events
{
	/// <summary>
	/// Administrador de eventos de la aplicación: une los métodos marcados con EventSubscriber a
	/// su tópico y los invoca cuando alguien lanza el tópico con Fire.
	/// </summary>
	/// <remarks>
	/// Un suscriptor tiene la forma (object sender, string topicName, EventArgs e); e puede ser un
	/// tipo derivado de EventArgs. Con IsBackground se ejecuta en un hilo del ThreadPool.
	/// </remarks>
	public static class EventManager
	{
		private class Subscription
		{
			public object Target;
			public MethodInfo Method;
			public bool IsBackground;
		}

		private static readonly Dictionary<string, List<Subscription>> topics = new Dictionary<string, List<Subscription>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Registra los métodos de instancia del objeto marcados con EventSubscriber.
		/// </summary>
		public static void Register(object target)
		{
			Register(target, target.GetType(), null, null, BindingFlags.Instance);
		}

		/// <summary>
		/// Registra los métodos de instancia del objeto suscritos al tópico indicado.
		/// </summary>
		public static void Register(object target, string topicName)
		{
			Register(target, target.GetType(), null, topicName, BindingFlags.Instance);
		}

		/// <summary>
		/// Registra los métodos estáticos del tipo marcados con EventSubscriber.
		/// </summary>
		public static void Register(Type type)
		{
			Register(null, type, null, null, BindingFlags.Static);
		}

		/// <summary>
		/// Registra el método del objeto con el nombre indicado (sus atributos EventSubscriber dan los tópicos).
		/// </summary>
		public static void RegisterMethod(object target, string methodName)
		{
			Register(target, target.GetType(), methodName, null, BindingFlags.Instance);
		}

		/// <summary>
		/// Quita las suscripciones del método del objeto con el nombre indicado.
		/// </summary>
		public static void UnRegisterMethod(object target, string methodName)
		{
			lock (topics)
			{
				foreach (List<Subscription> subscriptions in topics.Values)
				{
					subscriptions.RemoveAll(delegate(Subscription s) { return s.Target == target && s.Method.Name == methodName; });
				}
			}
		}

		/// <summary>
		/// Lanza el tópico: invoca cada método suscrito con (sender, topicName, e).
		/// </summary>
		public static void Fire(object sender, string topicName, EventArgs e)
		{
			List<Subscription> subscriptions;
			lock (topics)
			{
				if (!topics.TryGetValue(topicName, out subscriptions))
					return;
				subscriptions = new List<Subscription>(subscriptions);
			}

			object[] args = new object[] { sender, topicName, e };
			foreach (Subscription subscription in subscriptions)
			{
				if (subscription.IsBackground)
				{
					Subscription s = subscription;
					ThreadPool.QueueUserWorkItem(delegate
					{
						try
						{
							s.Method.Invoke(s.Target, args);
						}
						catch (Exception ex)
						{
							AltrixApp.Logger.Error(topicName, ex);
						}
					});
				}
				else
				{
					try
					{
						subscription.Method.Invoke(subscription.Target, args);
					}
					catch (TargetInvocationException ex)
					{
						ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
					}
				}
			}
		}

		private static void Register(object target, Type type, string methodName, string topicName, BindingFlags flags)
		{
			lock (topics)
			{
				foreach (MethodInfo method in type.GetMethods(flags | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (methodName != null && method.Name != methodName)
						continue;

					foreach (EventSubscriberAttribute attribute in method.GetCustomAttributes(typeof(EventSubscriberAttribute), true))
					{
						if (attribute.Topic == null || (topicName != null && !string.Equals(attribute.Topic, topicName, StringComparison.OrdinalIgnoreCase)))
							continue;

						List<Subscription> subscriptions;
						if (!topics.TryGetValue(attribute.Topic, out subscriptions))
						{
							subscriptions = new List<Subscription>();
							topics.Add(attribute.Topic, subscriptions);
						}
						if (!subscriptions.Exists(delegate(Subscription s) { return s.Target == target && s.Method == method; }))
						{
							Subscription subscription = new Subscription();
							subscription.Target = target;
							subscription.Method = method;
							subscription.IsBackground = attribute.IsBackground;
							subscriptions.Add(subscription);
						}
					}
				}
			}
		}
	}
}
