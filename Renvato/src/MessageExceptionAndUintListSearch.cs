/*
 * Defines an exception that carries one text value, with equality and hashing based on that text
 * alone, plus helpers that search uint lists. Message formats the instance through a decoded
 * printf format. Equals, IsSameError and GetHashCode all look only at ErrorText, so two instances
 * with the same text compare equal and hash alike. UintListSearch turns uint[] or int[] values
 * into F# lists and scans them for the fixed values 1, 2 and 7.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

[Serializable]
public sealed class MessageException : System.Exception,  IStructuralEquatable{
    /// <summary>
    /// This is set only by the single-argument constructor. Instances made by the other two
    /// constructors keep null here.
    /// </summary>
    internal string errorText;
    public MessageException(string text) {
      this.errorText = text;
    }
    public MessageException() {}
    protected MessageException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    public override string Message { get {
      // The formatter is applied to the instance itself, so the message text is built from this
      // object by the decoded format.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MessageException,string>>(new PrintfFormat<FSharpFunc<MessageException,string>,Unit,string,string,MessageException>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }}
    public  string ErrorText { get {
      return errorText;
    }}
    public int GetHashCode(IEqualityComparer comparer) {
      if(this!=null){
        // hash starts at 0, so the shift term adds 0 and the result is the seed plus the text's
        // hash. A null text gives -1640531527.
        int hash=0;
        int seed=-1640531527;
        string text= this.ErrorText;
        int textHash;
        if(text==null) {
          textHash=0;
        } else {
          textHash=text.GetHashCode();
        }
        hash=(seed+(textHash+((hash<<6)+(hash>>2))));
        return hash;
      } else {
      return 0;
      }
      }
    public override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
    /// <summary>
    /// This is true only when other is a MessageException whose text matches by ordinal
    /// string.Equals. Two null texts count as equal.
    /// </summary>
    public bool IsSameError(System.Exception other,IEqualityComparer comparer) {
      if(this!=null){
        if(other==null) {
          return false;
        } else {
          if(other is MessageException) {
            return string.Equals(this.ErrorText,((MessageException)other).ErrorText);
          } else {
            return false;
          }
        }
      } else {
      return other==null;
      }
      }
    /// <summary>
    /// A non-exception obj, including null, gives false before any text comparison.
    /// </summary>
    public bool Equals(object obj,IEqualityComparer comparer) {
      var self=this;
      var exception=(obj as System.Exception);
      if(exception!=null) {
        return self.IsSameError(exception,comparer);
      } else {
        return false;
      }
      }
    public bool IsSameError(System.Exception other) {
      if(this!=null){
        if(other==null) {
          return false;
        } else {
          if(other is MessageException) {
            return string.Equals(this.ErrorText,((MessageException)other).ErrorText);
          } else {
            return false;
          }
        }
      } else {
      return other==null;
      }
      }
    /// <summary>
    /// Matches the IEqualityComparer overload above, so both equality routes agree.
    /// </summary>
    public override bool Equals(object obj) {
      var self=this;
      var exception=(obj as System.Exception);
      if(exception!=null) {
        return self.IsSameError(exception);
      } else {
        return false;
      }
      }
}

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class UintListSearch{
    // Helper to convert int[] or uint[] to uint list
    internal static FSharpOption<FSharpList<uint>> ToUintList(object value) {
      // A uint[] is wrapped directly. An int[] is cast element by element without overflow checks,
      // so -1 becomes 4294967295. Any other type, including null, gives None.
      unchecked {
        if(value is uint[] ua) {
          return FSharpOption<FSharpList<uint>>.Some(ListModule.OfArray(ua));
        }
        if(value is int[] ia) {
          var arr=new uint[ia.Length];
          for(int i=0; i<arr.Length; i++) {
            arr[i]=(uint)ia[i];
          }
          return FSharpOption<FSharpList<uint>>.Some(ListModule.OfArray(arr));
        }
        return null;
      }
      }
    /// <summary>
    /// This walks the list until it reaches the empty node and returns true at the first 2. An
    /// empty list gives false; the first argument does not affect the result.
    /// </summary>
    internal static bool ContainsTwo<T>(T                  acc,
                               FSharpList<uint>  list) {
      while(list.TailOrNull!=null) {
        if(2U==list.HeadOrDefault) {
          return true;
        }
        list=list.TailOrNull;
      }
      return false;
      }
    /// <summary>
    /// This scans the same way as ContainsTwo but looks for 1.
    /// </summary>
    internal static bool ContainsOne<T>(T                  acc,
                               FSharpList<uint>  list) {
      while(list.TailOrNull!=null) {
        if(1U==list.HeadOrDefault) {
          return true;
        }
        list=list.TailOrNull;
      }
      return false;
      }
    /// <summary>
    /// This scans the same way as ContainsTwo but looks for 7.
    /// </summary>
    internal static bool ContainsSeven<T>(T                  acc,
                               FSharpList<uint>  list) {
      while(list.TailOrNull!=null) {
        if(7U==list.HeadOrDefault) {
          return true;
        }
        list=list.TailOrNull;
      }
      return false;
      }
}
