/*
 * Pairs a display description with a type and enum value.
 */
using System;

namespace ValdaNor;

public class ComboBoxEnumUnit
{
    public string Description { get; set; }
    public Type ObjectType { get; set; }
    public Enum Unit { get; set; }
}
