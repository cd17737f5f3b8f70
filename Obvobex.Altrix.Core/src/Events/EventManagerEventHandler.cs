/*
 * Delegate for events that carry a topic name and return a bool.
 */
using System;

namespace Obvobex.Altrix.Core.Events
{
    public delegate bool EventManagerEventHandler(object sender, string topicName, EventArgs e);
}
