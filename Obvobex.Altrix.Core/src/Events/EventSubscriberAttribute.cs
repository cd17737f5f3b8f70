/*
 * Marks methods as subscribers to a topic. AllowMultiple lets one method subscribe to several
 * topics. IsBackground starts false and changes only through its property.
 */
using System;

namespace Obvobex.Altrix.Core.Events
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class EventSubscriberAttribute : Attribute
  {
    string _topicName;
    bool _isBackground;

    public EventSubscriberAttribute()
    {
    }

    public EventSubscriberAttribute(string topicName)
    {
       _topicName = topicName;
       _isBackground = false;
    }

    public string Topic
    {
      get { return _topicName; }
      set { _topicName = value; }
    }

    public bool IsBackground
    {
      get { return _isBackground; }
      set { _isBackground = value; }
    }
  }
}
