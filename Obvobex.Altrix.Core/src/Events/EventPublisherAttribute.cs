/*
 * Tags a member with a topic. Without AttributeUsage the defaults apply: any target, at most once
 * per member.
 */
using System;

namespace Obvobex.Altrix.Core.Events
{
  public class EventPublisherAttribute : Attribute
  {
    string _topicName;

    public EventPublisherAttribute()
    {
    }

    public EventPublisherAttribute(string topicName)
    {
       _topicName = topicName;
    }

    public string Topic
    {
      get { return _topicName; }
      set { _topicName = value; }
    }

  }
}
