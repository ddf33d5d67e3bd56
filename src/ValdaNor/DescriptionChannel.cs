/*
 * Pairs a display description with a Channel; both values remain settable.
 */
namespace ValdaNor;

public class DescriptionChannel(string description, Channel channel)
{
    public Channel Channel { get; set; } = channel;
    public string Description { get; set; } = description;
}
