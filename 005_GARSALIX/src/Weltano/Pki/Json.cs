using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Weltano.Pki
{
	/// <summary>
	/// 表示一个标准 Json 对象或值
	/// </summary>
	/// <remarks>Version 1.0.0</remarks>
	/// <version>1.0.0</version>
	[ComVisible(false)]
	public class Json
	{
		/// <summary>
		/// 字符串类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int StringType = 1;
		/// <summary>
		/// 数字类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int NumberType = 2;
		/// <summary>
		/// 布尔类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int BooleanType = 3;
		/// <summary>
		/// Null类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int NullType = 4;
		/// <summary>
		/// 对象类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int ObjectType = 5;
		/// <summary>
		/// 数组类型
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int ArrayType = 6;

		/// <summary>
		/// Holds one of the six type codes; the constructors set it once and nothing changes it
		/// afterwards, so each instance keeps one kind for life.
		/// </summary>
		private int type;

		private string stringValue;

		private bool booleanValue;

		private double numberValue;

		private Dictionary<string, Json> dict;

		private List<Json> list;

		/// <summary>
		/// Null, True and False are shared instances, and the parser returns them for every
		/// literal. Nothing else in the shown code can change a boolean or null instance, so one
		/// copy is enough.
		/// </summary>
		private static Json nullValue = new Json(4);

		private static Json trueValue = new Json(true);

		private static Json falseValue = new Json(false);

		/// <summary>
		/// A strict JSON number: an optional minus, no leading zeros except a single 0, an optional
		/// fraction with at least one digit, and an optional exponent. "01", "1." and "+1" are
		/// refused, while "-0.5e+3" matches.
		/// </summary>
		private static System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[-]?(0|([1-9][0-9]*))([.][0-9]+)?([eE][-+]?[0-9]+)?$");

		/// <summary>
		/// 获取指定对象的类型
		/// </summary>
		/// <remarks>Version 1.0.0</remarks>
		/// <value>值为 Json.StringType, Json.NumberType, Json.ObjectType, Json.ArrayType, Json.BooleanType, Json.NullType 之一.</value>
		/// <version>1.0.0</version>
		public int Type
		{
			get
			{
				return type;
			}
		}

		/// <summary>
		/// 表示标准的 JSON value <c>null</c>
		/// </summary>
		/// <value>标准的 JSON value <c>null</c></value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json Null
		{
			get
			{
				return nullValue;
			}
		}

		/// <summary>
		/// 表示标准的 JSON value <c>true</c>
		/// </summary>
		/// <value>标准的 JSON value <c>true</c></value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json True
		{
			get
			{
				return trueValue;
			}
		}

		/// <summary>
		/// 表示标准的 JSON value <c>false</c>
		/// </summary>
		/// <value>标准的 JSON value <c>false</c></value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json False
		{
			get
			{
				return falseValue;
			}
		}

		/// <summary>
		/// Only the object and array types get a container. All other type codes leave dict and
		/// list null, so the object and array members must check type before they touch them.
		/// </summary>
		private Json(int type)
		{
			this.type = type;
			if (type == 5)
			{
				dict = new Dictionary<string, Json>();
			}
			else if (type == 6)
			{
				list = new List<Json>();
			}
		}

		private Json(bool booleanValue)
		{
			type = 3;
			this.booleanValue = booleanValue;
		}

		private Json(string str)
		{
			type = 1;
			stringValue = str;
		}

		private Json(double numberValue)
		{
			type = 2;
			this.numberValue = numberValue;
		}

		/// <summary>
		/// 创建字符串类型的 JSON value
		/// </summary>
		/// <param name="str">字符串</param>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewString(string str)
		{
			return new Json(str);
		}

		/// <summary>
		/// 创建数字类型的 JSON value
		/// </summary>
		/// <param name="number">数字</param>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewNumber(double number)
		{
			return new Json(number);
		}

		/// <summary>
		/// 创建数字类型的 JSON value
		/// </summary>
		/// <param name="number">数字</param>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewNumber(int number)
		{
			// An int always converts to double exactly, so the stored value equals the argument.
			return Json.NewNumber((double)number);
		}

		/// <summary>
		/// 创建数字类型的 JSON value
		/// </summary>
		/// <param name="number">数字</param>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewNumber(long number)
		{
			// A long beyond 2^53 loses low bits when converted to double. For example,
			// 9007199254740993 is stored as 9007199254740992.
			return Json.NewNumber((double)number);
		}

		/// <summary>
		/// 创建对象类型的 JSON value
		/// </summary>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewObject()
		{
			return new Json(5);
		}

		/// <summary>
		/// 创建数组类型的 JSON value
		/// </summary>
		/// <returns>JSON value</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json NewArray()
		{
			return new Json(6);
		}

		/// <summary>
		/// 将 JSON 格式的字符串解析为 JSON value
		/// </summary>
		/// <param name="str">JSON 格式的字符串</param>
		/// <returns>JSON value</returns>
		/// <exception cref="PkiException">如果解析出错，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static Json Parse(string str)
		{
			Json json;
			if (TryParse(str, out json))
			{
				return json;
			}
			throw new PkiException(0, "bad json encode");
		}

		/// <summary>
		/// 检查一个 JSON value 是否为Json.True
		/// </summary>
		/// <returns>返回 <c>true</c> 如果是Json.True；否则返回 <c>false</c></returns>
		/// <exception cref="PkiException">如果Json.Type不是Json.BooleanType，则抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public bool IsTrue()
		{
			if (type != 3)
			{
				throw new PkiException(0, "not boolean type");
			}
			return booleanValue;
		}

		/// <summary>
		/// 获取字符串类型的 JSON value 的值
		/// </summary>
		/// <value>如果 Json.Type 不是 Json.StringType 则抛出异常。</value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public string StringValue
		{
			get
			{
				if (type != 1)
				{
					throw new PkiException(0, "not string type");
				}
				return stringValue;
			}
		}

		/// <summary>
		/// 获取数字类型的 JSON value 的值
		/// </summary>
		/// <value>如果 Json.Type 不是 Json.NumberType 则抛出异常。</value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public double NumberValue
		{
			get
			{
				if (type != 2)
				{
					throw new PkiException(0, "not number type");
				}
				return numberValue;
			}
		}

		/// <summary>
		/// 将一个指定名称的 JSON value 添加到当前 Json.ObjectType 类型的 JSON value
		/// </summary>
		/// <param name="name">value 的名称</param>
		/// <param name="value">value</param>
		/// <returns>被添加 value 的 JSON value</returns>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ObjectType，
		/// 或者参数 value 是 <c>null</c>，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json Add(string name, Json value)
		{
			if (type != 5)
			{
				throw new PkiException(0, "not object type");
			}
			if (value == null)
			{
				throw new PkiException(0, "value is null");
			}
			// The indexer assignment replaces any value that already has the same name instead of
			// throwing, so a duplicate name keeps only the last value.
			dict[name] = value;
			return this;
		}

		/// <summary>
		/// 将一个 JSON value 添加到当前 Json.ArrayType 类型的 JSON value
		/// </summary>
		/// <param name="value">value</param>
		/// <returns>被添加 value 的 JSON value</returns>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ArrayType，
		/// 或者参数 value 是 <c>null</c>，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json Add(Json value)
		{
			if (type != 6)
			{
				throw new PkiException(0, "not array type");
			}
			if (value == null)
			{
				throw new PkiException(0, "value is null");
			}
			list.Add(value);
			return this;
		}

		/// <summary>
		/// 从当前 Json.ObjectType 类型的 JSON value 中删除指定名称的 JSON
		/// value
		/// </summary>
		/// <param name="name">value 的名称</param>
		/// <returns>删除 value 后的当前 JSON value</returns>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ObjectType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json Remove(string name)
		{
			if (type != 5)
			{
				throw new PkiException(0, "not object type");
			}
			dict.Remove(name);
			return this;
		}

		/// <summary>
		/// 检查当前 Json.ObjectType 类型的 JSON value 是否包含指定名称的 value
		/// </summary>
		/// <param name="name">value 的名称</param>
		/// <returns>如果包含返回 <c>true</c>；否则返回 <c>false</c></returns>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ObjectType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public bool ContainsName(string name)
		{
			if (type != 5)
			{
				throw new PkiException(0, "not object type");
			}
			return dict.ContainsKey(name);
		}

		/// <summary>
		/// 从当前 Json.ArrayType 类型的 JSON value 中删除指定索引的 JSON value
		/// </summary>
		/// <param name="index">value 的索引</param>
		/// <returns>删除 value 后的当前 JSON value</returns>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ArrayType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json RemoveAt(int index)
		{
			if (type != 6)
			{
				throw new PkiException(0, "not array type");
			}
			list.RemoveAt(index);
			return this;
		}

		/// <summary>
		/// 获取或设置当前 Json.ObjectType 类型的 JSON value 指定名称 value
		/// </summary>
		/// <value>指定名称的 value</value>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ObjectType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json this[string name]
		{
			get
			{
				if (type != 5)
				{
					throw new PkiException(0, "not object type");
				}
				return dict[name];
			}
			set
			{
				if (type != 5)
				{
					throw new PkiException(0, "not object type");
				}
				// Unlike Add, this setter has no null check, so a null value can be stored here
				// and Encode will later dereference it.
				dict[name] = value;
			}
		}

		/// <summary>
		/// 获取或设置当前 Json.ArrayType 类型的 JSON value 指定索引的 value
		/// </summary>
		/// <value>指定索引的 value</value>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ArrayType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public Json this[int index]
		{
			get
			{
				if (type != 6)
				{
					throw new PkiException(0, "not array type");
				}
				return list[index];
			}
			set
			{
				if (type != 6)
				{
					throw new PkiException(0, "not array type");
				}
				list[index] = value;
			}
		}

		/// <summary>
		/// 获取当前 Json.ArrayType 类型的 JSON value 中 value 的数量
		/// </summary>
		/// <value>当前 Json.ArrayType 类型的 JSON value 中 value 的数量</value>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ArrayType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public int Count
		{
			get
			{
				if (type != 6)
				{
					throw new PkiException(0, "not array type");
				}
				return list.Count;
			}
		}

		/// <summary>
		/// 获取当前 Json.ObjectType 类型的 JSON value 中所有 value 的名称列表
		/// </summary>
		/// <value>当前 Json.ObjectType 类型的 JSON value 中所有 value 的名称列表</value>
		/// <exception cref="PkiException">如果 Json.Type 不是 Json.ObjectType，
		/// 抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public IEnumerable<string> Names
		{
			get
			{
				if (type != 5)
				{
					throw new PkiException(0, "not object type");
				}
				return dict.Keys;
			}
		}

		/// <summary>
		/// 将 JSON 格式的字符串解析为 JSON value
		/// </summary>
		/// <param name="str">JSON 格式的字符串</param>
		/// <param name="json">JSON value 或者 <c>null</c> 如果 <paramref name="str"/> 无效</param>
		/// <returns>返回 <c>true</c> 表示成功；否则返回 <c>false</c></returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static bool TryParse(string str, out Json json)
		{
			json = null;
			// Strings shorter than two characters are rejected before any indexing, so a bare
			// one-digit number such as "5" does not parse. An empty string therefore never reaches
			// chs[pos].
			if (str.Length < 2)
			{
				return false;
			}
			char[] chars = str.ToCharArray();
			int pos = 0;
			if (!TryDecode(chars, ref pos, out json))
			{
				return false;
			}
			// The whole input must be consumed. Trailing non-whitespace after a complete value, as
			// in "{}x", makes the parse fail.
			if (pos == chars.Length)
			{
				return true;
			}
			return false;
		}

		private static bool TryDecode(char[] chs, ref int pos, out Json json)
		{
			json = null;
			// Literals, strings and numbers are dispatched before leading whitespace is skipped,
			// so whitespace is only skipped here on the way to '{' or '['.
			if (chs[pos] == 'f')
			{
				return TryDecodeFalse(chs, ref pos, out json);
			}
			if (chs[pos] == 't')
			{
				return TryDecodeTrue(chs, ref pos, out json);
			}
			if (chs[pos] == 'n')
			{
				return TryDecodeNull(chs, ref pos, out json);
			}
			if (chs[pos] == '"')
			{
				return TryDecodeString(chs, ref pos, out json);
			}
			if (chs[pos] == '-' || (chs[pos] >= '0' && chs[pos] <= '9'))
			{
				return TryDecodeNumber(chs, ref pos, out json);
			}
			eatWs(chs, ref pos);
			if (pos == chs.Length)
			{
				return false;
			}
			if (chs[pos] == '{')
			{
				return TryDecodeObject(chs, ref pos, out json);
			}
			if (chs[pos] == '[' && TryDecodeArray(chs, ref pos, out json))
			{
				return true;
			}
			return false;
		}

		private static bool TryDecodeFalse(char[] chs, ref int pos, out Json json)
		{
			json = null;
			// At least five characters must remain from the 'f'. This keeps every index up to
			// pos+4 inside the array.
			if (chs.Length - pos < 5)
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'a')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'l')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 's')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'e')
			{
				return false;
			}
			pos++;
			json = Json.False;
			return true;
		}

		private static bool TryDecodeTrue(char[] chs, ref int pos, out Json json)
		{
			json = null;
			// At least four characters must remain from the 't', covering pos+3.
			if (chs.Length - pos < 4)
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'r')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'u')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'e')
			{
				return false;
			}
			pos++;
			json = Json.True;
			return true;
		}

		private static bool TryDecodeNull(char[] chs, ref int pos, out Json json)
		{
			json = null;
			// At least four characters must remain from the 'n', covering pos+3.
			if (chs.Length - pos < 4)
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'u')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'l')
			{
				return false;
			}
			pos++;
			if (chs[pos] != 'l')
			{
				return false;
			}
			pos++;
			json = Json.Null;
			return true;
		}

		private static void eatWs(char[] chs, ref int pos)
		{
			while (pos < chs.Length)
			{
				if (!isWs(chs[pos]))
				{
					break;
				}
				pos++;
			}
		}

		private static bool isWs(char ch)
		{
			if (ch == ' ' || ch == '\t' || ch == '\r' || ch == '\n')
			{
				return true;
			}
			return false;
		}

		private static bool TryDecodeString(char[] chs, ref int pos, out Json json)
		{
			json = null;
			pos++;
			// The output can never be longer than the remaining input, because every escape
			// sequence decodes to fewer characters than it occupies. That is why this buffer is
			// never overrun.
			char[] decoded = new char[chs.Length - pos];
			int length = 0;
			while (pos < chs.Length)
			{
				if (chs[pos] == '"')
				{
					break;
				}
				if (chs[pos] != '\\')
				{
					// Raw control characters U+0000 to U+001F must be escaped inside a JSON
					// string, so an unescaped one fails the parse.
					if (chs[pos] <= '\u001f')
					{
						return false;
					}
					decoded[length++] = chs[pos];
					pos++;
					continue;
				}
				pos++;
				if (pos == chs.Length)
				{
					return false;
				}
				if (chs[pos] == '\\')
				{
					decoded[length++] = '\\';
					pos++;
				}
				else if (chs[pos] == '"')
				{
					decoded[length++] = '"';
					pos++;
				}
				else if (chs[pos] == '/')
				{
					decoded[length++] = '/';
					pos++;
				}
				else if (chs[pos] == 'b')
				{
					decoded[length++] = '\b';
					pos++;
				}
				else if (chs[pos] == 'r')
				{
					decoded[length++] = '\r';
					pos++;
				}
				else if (chs[pos] == 'n')
				{
					decoded[length++] = '\n';
					pos++;
				}
				else if (chs[pos] == 't')
				{
					decoded[length++] = '\t';
					pos++;
				}
				else if (chs[pos] == 'f')
				{
					decoded[length++] = '\f';
					pos++;
				}
				else
				{
					if (chs[pos] != 'u')
					{
						return false;
					}
					pos++;
					if (pos + 4 > chs.Length)
					{
						return false;
					}
					if (!hexDecode(chs, ref pos, out decoded[length]))
					{
						return false;
					}
					if (decoded[length] >= '\ud800' && decoded[length] < '\udc00')
					{
						if (pos + 6 > chs.Length)
						{
							return false;
						}
						if (chs[pos] != '\\')
						{
							return false;
						}
						pos++;
						if (chs[pos] != 'u')
						{
							return false;
						}
						pos++;
						length++;
						if (!hexDecode(chs, ref pos, out decoded[length]))
						{
							return false;
						}
						if (decoded[length] > '\udfff' || decoded[length] < '\udc00')
						{
							return false;
						}
						length++;
					}
					else
					{
						// A lone low surrogate with no high surrogate before it is rejected.
						if (decoded[length] >= '\udc00' && decoded[length] <= '\udfff')
						{
							return false;
						}
						length++;
					}
				}
			}
			// Running off the end without finding the closing quote means the string is
			// unterminated.
			if (pos == chs.Length)
			{
				return false;
			}
			pos++;
			json = Json.NewString(new string(decoded, 0, length));
			return true;
		}

		private static bool hexDecode(char[] hex, ref int pos, out char value)
		{
			value = '\0';
			// Each digit is shifted into place from the most significant nibble down. For example,
			// "00e9" gives 0<<12 | 0<<8 | 14<<4 | 9 = 0xE9.
			int digit = decodeByte(hex[pos++]);
			if (digit < 0)
			{
				return false;
			}
			value = (char)(digit << 12);
			digit = decodeByte(hex[pos++]);
			if (digit < 0)
			{
				return false;
			}
			value = (char)(value | (ushort)(digit << 8));
			digit = decodeByte(hex[pos++]);
			if (digit < 0)
			{
				return false;
			}
			value = (char)(value | (ushort)(digit << 4));
			digit = decodeByte(hex[pos++]);
			if (digit < 0)
			{
				return false;
			}
			value = (char)(value | digit);
			return true;
		}

		private static int decodeByte(char hex)
		{
			switch (hex)
			{
				case '0':
					return 0;
				case '1':
					return 1;
				case '2':
					return 2;
				case '3':
					return 3;
				case '4':
					return 4;
				case '5':
					return 5;
				case '6':
					return 6;
				case '7':
					return 7;
				case '8':
					return 8;
				case '9':
					return 9;
				case 'A':
				case 'a':
					return 10;
				case 'B':
				case 'b':
					return 11;
				case 'C':
				case 'c':
					return 12;
				case 'D':
				case 'd':
					return 13;
				case 'E':
				case 'e':
					return 14;
				case 'F':
				case 'f':
					return 15;
				default:
					return -1;
			}
		}

		private static bool TryDecodeNumber(char[] chs, ref int pos, out Json json)
		{
			json = null;
			int end = pos;
			// Collects the widest run of characters that could belong to a number. The regex then
			// decides whether that run is valid, so "1-2" is taken as one token and rejected.
			while (end < chs.Length && ((chs[end] == 'e' || chs[end] == 'E' || chs[end] == '-' || chs[end] == '+' || chs[end] == '.') || (chs[end] >= '0' && chs[end] <= '9')))
			{
				end++;
			}
			string input = new string(chs, pos, end - pos);
			if (!regex.IsMatch(input))
			{
				return false;
			}
			double numberValue;
			// The invariant culture is used here, matching the regex, which only allows '.' as the
			// decimal point.
			if (!double.TryParse(input, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out numberValue))
			{
				return false;
			}
			json = Json.NewNumber(numberValue);
			// pos is advanced only on success, so a failed number leaves the caller's position
			// unchanged.
			pos = end;
			return true;
		}

		private static bool TryDecodeObject(char[] chs, ref int pos, out Json json)
		{
			json = null;
			pos++;
			eatWs(chs, ref pos);
			if (pos == chs.Length)
			{
				return false;
			}
			json = Json.NewObject();
			if (chs[pos] == '}')
			{
				pos++;
				eatWs(chs, ref pos);
				return true;
			}
			while (true)
			{
				Json json2;
				// Names must be JSON strings. If the current character is not '"', TryDecodeString
				// skips it as if it were the opening quote.
				if (!TryDecodeString(chs, ref pos, out json2))
				{
					return false;
				}
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
				if (chs[pos] != ':')
				{
					return false;
				}
				pos++;
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
				Json value;
				if (!TryDecode(chs, ref pos, out value))
				{
					return false;
				}
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
				// Uses Add, so a name that appears twice keeps the last value.
				json.Add(json2.StringValue, value);
				if (chs[pos] == '}')
				{
					break;
				}
				if (chs[pos] != ',')
				{
					return false;
				}
				pos++;
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
			}
			pos++;
			eatWs(chs, ref pos);
			return true;
		}

		private static bool TryDecodeArray(char[] chs, ref int pos, out Json json)
		{
			json = null;
			pos++;
			eatWs(chs, ref pos);
			if (pos == chs.Length)
			{
				return false;
			}
			json = Json.NewArray();
			if (chs[pos] == ']')
			{
				pos++;
				eatWs(chs, ref pos);
				return true;
			}
			while (true)
			{
				Json value;
				if (!TryDecode(chs, ref pos, out value))
				{
					return false;
				}
				json.Add(value);
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
				if (chs[pos] == ']')
				{
					break;
				}
				if (chs[pos] != ',')
				{
					return false;
				}
				pos++;
				eatWs(chs, ref pos);
				if (pos == chs.Length)
				{
					return false;
				}
			}
			pos++;
			eatWs(chs, ref pos);
			return true;
		}

		/// <summary>
		/// 将当前 JSON value 表示为标准的 JSON 格式，换行符为 "\n"，缩进使用制表符，起始缩进为 0
		/// </summary>
		/// <returns>JSON 格式的字符串</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public string Encode()
		{
			// Starts at indent 0, so the top-level value is not indented, while nested members are
			// indented with one tab per level.
			return Encode("\n", 0, "\t");
		}

		/// <summary>
		/// 将当前 JSON value 表示为标准的 JSON 格式
		/// </summary>
		/// <param name="lf">换行时采用的符号，"\n" 或者 "\r\n"</param>
		/// <param name="indent">缩进字符的数量，<c>0</c> 表示不缩进，整数值表示缩进
		/// <paramref name="indentString"/> 的次数</param>
		/// <param name="indentString">缩进使用的字符，如空格字符或者制表符</param>
		/// <returns>JSON 格式的字符串，或者 <c>null</c> 如果 Json.Type 无效</returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public string Encode(string lf, int indent, string indentString)
		{
			switch (type)
			{
				case 3:
					return EncodeBoolean(lf, indent, indentString);
				case 4:
					return EncodeNull(lf, indent, indentString);
				case 2:
					return EncodeNumber(lf, indent, indentString);
				case 1:
					return EncodeString(lf, indent, indentString);
				case 6:
					return EncodeArray(lf, indent, indentString);
				case 5:
					return EncodeObject(lf, indent, indentString);
				default:
					return null;
			}
		}

		private string EncodeBoolean(string lf, int indent, string indentString)
		{
			// With indent 0 no padding is written. Objects call this path with indent 0 for scalar
			// members, so the value follows the colon directly.
			if (indent == 0)
			{
				if (booleanValue)
				{
					return "true";
				}
				return "false";
			}
			int size;
			if (booleanValue)
			{
				// The size is the indent width plus the literal's length, 4 for "true" and 5 for
				// "false". For example, two tabs give 2 + 4 = 6 characters for "  true".
				size = indentString.Length * indent + 4;
			}
			else
			{
				size = indentString.Length * indent + 5;
			}
			char[] buffer = new char[size];
			char[] indentChars = indentString.ToCharArray();
			int length = 0;
			for (int i = 0; i < indent; i++)
			{
				for (int j = 0; j < indentChars.Length; j++)
				{
					buffer[length++] = indentChars[j];
				}
			}
			if (booleanValue)
			{
				buffer[length++] = 't';
				buffer[length++] = 'r';
				buffer[length++] = 'u';
				buffer[length++] = 'e';
			}
			else
			{
				buffer[length++] = 'f';
				buffer[length++] = 'a';
				buffer[length++] = 'l';
				buffer[length++] = 's';
				buffer[length++] = 'e';
			}
			return new string(buffer);
		}

		private string EncodeNull(string lf, int indent, string indentString)
		{
			if (indent == 0)
			{
				return "null";
			}
			int size = indentString.Length * indent + 4;
			char[] buffer = new char[size];
			char[] indentChars = indentString.ToCharArray();
			int length = 0;
			for (int i = 0; i < indent; i++)
			{
				for (int j = 0; j < indentChars.Length; j++)
				{
					buffer[length++] = indentChars[j];
				}
			}
			buffer[length++] = 'n';
			buffer[length++] = 'u';
			buffer[length++] = 'l';
			buffer[length++] = 'l';
			return new string(buffer);
		}

		private string EncodeNumber(string lf, int indent, string indentString)
		{
			if (indent == 0)
			{
				// This uses the invariant culture's number format, so the decimal separator in the
				// output is the '.' that the parser requires.
				return numberValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			int size = indentString.Length * indent;
			char[] buffer = new char[size];
			char[] indentChars = indentString.ToCharArray();
			int length = 0;
			for (int i = 0; i < indent; i++)
			{
				for (int j = 0; j < indentChars.Length; j++)
				{
					buffer[length++] = indentChars[j];
				}
			}
			return new string(buffer) + numberValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		private string EncodeString(string lf, int indent, string indentString)
		{
			char[] chars = stringValue.ToCharArray();
			char[] buffer = new char[chars.Length * 6 + 2 + indentString.Length * indent];
			int length = 0;
			char[] indentChars = indentString.ToCharArray();
			for (int i = 0; i < indent; i++)
			{
				for (int j = 0; j < indentChars.Length; j++)
				{
					buffer[length++] = indentChars[j];
				}
			}
			buffer[length++] = '"';
			for (int k = 0; k < chars.Length; k++)
			{
				if (chars[k] == '"')
				{
					buffer[length++] = '\\';
					buffer[length++] = '"';
				}
				else if (chars[k] == '\\')
				{
					buffer[length++] = '\\';
					buffer[length++] = '\\';
				}
				else if (chars[k] == '/')
				{
					buffer[length++] = '\\';
					buffer[length++] = '/';
				}
				else if (chars[k] == '\b')
				{
					buffer[length++] = '\\';
					buffer[length++] = 'b';
				}
				else if (chars[k] == '\f')
				{
					buffer[length++] = '\\';
					buffer[length++] = 'f';
				}
				else if (chars[k] == '\n')
				{
					buffer[length++] = '\\';
					buffer[length++] = 'n';
				}
				else if (chars[k] == '\r')
				{
					buffer[length++] = '\\';
					buffer[length++] = 'r';
				}
				else if (chars[k] == '\t')
				{
					buffer[length++] = '\\';
					buffer[length++] = 't';
				}
				else if (chars[k] <= '\u001f' || (chars[k] >= '\ud800' && chars[k] <= '\udfff'))
				{
					buffer[length++] = '\\';
					buffer[length++] = 'u';
					int nibble = (chars[k] >> 12) & 0xF;
					buffer[length++] = hexEncode(nibble);
					nibble = (chars[k] >> 8) & 0xF;
					buffer[length++] = hexEncode(nibble);
					nibble = (chars[k] >> 4) & 0xF;
					buffer[length++] = hexEncode(nibble);
					nibble = (chars[k] & 0xF);
					buffer[length++] = hexEncode(nibble);
				}
				else
				{
					buffer[length++] = chars[k];
				}
			}
			buffer[length++] = '"';
			return new string(buffer, 0, length);
		}

		private static char hexEncode(int value)
		{
			if (value < 10)
			{
				return (char)(value + 48);
			}
			// Produces uppercase hex digits. For example, 11 becomes 'B'.
			return (char)(value - 10 + 65);
		}

		private string EncodeArray(string lf, int indent, string indentString)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			for (int i = 0; i < indent; i++)
			{
				stringBuilder.Append(indentString);
			}
			stringBuilder.Append('[');
			stringBuilder.Append(lf);
			for (int j = 0; j < list.Count; j++)
			{
				stringBuilder.Append(list[j].Encode(lf, indent + 1, indentString));
				// No comma after the last element, as JSON requires. Each element still gets its
				// own line.
				if (j != list.Count - 1)
				{
					stringBuilder.Append(',');
				}
				stringBuilder.Append(lf);
			}
			for (int k = 0; k < indent; k++)
			{
				stringBuilder.Append(indentString);
			}
			stringBuilder.Append(']');
			return stringBuilder.ToString();
		}

		private string EncodeObject(string lf, int indent, string indentString)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			int i = 0;
			for (; i < indent; i++)
			{
				stringBuilder.Append(indentString);
			}
			stringBuilder.Append('{');
			stringBuilder.Append(lf);
			int count = dict.Count;
			i = 0;
			foreach (string name in Names)
			{
				stringBuilder.Append(NewString(name).EncodeString(lf, indent + 1, indentString));
				Json value = dict[name];
				stringBuilder.Append(':');
				// Nested containers start on the next line and carry their own indent. Scalars
				// stay on the same line as the name, with indent 0.
				if (value.Type == 5 || value.Type == 6)
				{
					stringBuilder.Append(lf);
					stringBuilder.Append(value.Encode(lf, indent + 1, indentString));
				}
				else
				{
					stringBuilder.Append(value.Encode(lf, 0, ""));
				}
				i++;
				// The counter is compared with the count taken before the loop, so a comma is
				// added after every member except the last.
				if (i != count)
				{
					stringBuilder.Append(',');
					stringBuilder.Append(lf);
				}
			}
			for (i = 0; i < indent; i++)
			{
				stringBuilder.Append(indentString);
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
}
