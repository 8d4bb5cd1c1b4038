/*
 * Builds Entity Framework Core value converters that store a T as JSON text and parse it back.
 */
using System;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Newtonsoft.Json;

namespace Renvato {
  public static class Conversion {
    public static ValueConverter<T, String> jsonConverter<T>() {
      // Both directions use Extensions.SerializerSettings; the trailing null passes no mapping
      // hints.
      return new ValueConverter<T, String>(
        v => JsonConvert.SerializeObject(v, Extensions.DefaultFormatting(), Extensions.SerializerSettings),
        v => JsonConvert.DeserializeObject<T>(v, Extensions.SerializerSettings),
        null);
    }
  }
}
