/*
 * Attribute that tags components for the context named "Config".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class ConfigAttribute : ContextAttribute
{
  public ConfigAttribute() : base("Config")
  {
  }
}
