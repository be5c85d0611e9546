/*
 * Declares a fixed set of LED setting kinds as an enum whose members carry no explicit numbers.
 */
using System.Windows;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;

namespace BelsaVex
{
  /// <summary>
  /// Members take the values 0 to 8 in declaration order, so inserting or reordering one changes
  /// the value of every member after it.
  /// </summary>
  public enum PPGLEDSettingType
  {
    PPGLEDSettingTypeMFG,

    PPGLEDSettingTypeHRS200,

    PPGLEDSettingTypeAECG1001,

    PPGLEDSettingTypeAECG2001,

    PPGLEDSettingTypeAECG2002,

    PPGLEDSettingTypeAECG2003,

    PPGLEDSettingTypeAECG2004,

    PPGLEDSettingTypeAECG2005,

    PPGLEDSettingTypeAECG2006
  }
}
