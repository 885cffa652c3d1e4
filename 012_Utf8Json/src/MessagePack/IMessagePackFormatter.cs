namespace MessagePack
{
    /// <summary>
    /// The generated formatters name the formatter interface by its 1.x place; in 2.x it is
    /// MessagePack.Formatters.IMessagePackFormatter, which this joins.
    /// </summary>
    public interface IMessagePackFormatter<T> : global::MessagePack.Formatters.IMessagePackFormatter<T>
    {
    }
}
