using System;
using System.Net;
using System.Threading;
using System.Text;
using System.DirectoryServices;

namespace OutlookDisclaimerClient
{
	/// <summary>
	/// Класс для доступа к информации Active Directory
	/// </summary>
	internal class DomainWorker
	{
		// FullName = attribute.givenName + " " + attribute.sn
		private string m_sFullName = null;
		// QueryDisplayName = attribute.displayname
		private string m_sDisplayName = null;
		// UserName = Environment.UserName
		private string m_sUserName = null;
		private string sDomain = System.Environment.UserDomainName;
		private string sADHost = "";

		public string FullName
		{
			get { return m_sFullName; }
		}

		public string DisplayName
		{
			get { return m_sDisplayName; }
		}

		public string UserName
		{
			get { return m_sUserName; }
		}

		/// <summary>
		/// Fills UserName, FullName and DisplayName from the directory. Every failure is swallowed,
		/// so any of them may stay null.
		/// </summary>
		public void ADGetData()
		{
			string sADHostIP = null;

			// The lookup runs on its own thread so that a hanging bind costs at most two seconds.
			// pstring carries the name back, because the thread gets only one object.
			pstring ADHost = new pstring();
			ADHost.s = "";
			Thread thADHost = new Thread(new ParameterizedThreadStart(thADGetData));
			EventWaitHandle ADHostObtained = new AutoResetEvent(false);
			thADHost.Start(new object[] { ADHostObtained, ADHost });
			ADHostObtained.WaitOne(2000, true);
			try
			{
				thADHost.Abort();
			}
			catch {}
			sADHostIP = ADHost.s;
			if( ADHost.s != "")
			{
				// If the full name does not resolve, the first label is tried instead, e.g.
				// "a.b.c" gives "a". If that also fails, the LDAP path uses the last name tried
				// instead of an address.
				try
				{
					sADHostIP = Dns.GetHostEntry(sADHostIP).AddressList[0].ToString();
				}
				catch
				{
					try
					{
						sADHostIP = sADHostIP.Split('.')[0];
						sADHostIP = Dns.GetHostEntry(sADHostIP).AddressList[0].ToString();
					}
					catch {}
				}
			}
			// Reached when the lookup gave nothing within the wait.
			if(sADHostIP=="")
				sADHostIP = sADHost!="" ? sADHost : sDomain;

			try
			{
				using (DirectoryEntry rootDSE	= new DirectoryEntry("LDAP://"+sADHostIP))
				{
					m_sUserName					= System.Environment.GetEnvironmentVariable("USERNAME");
					using (DirectorySearcher ds	= new System.DirectoryServices.DirectorySearcher(rootDSE))
					{
						ds.Filter					= "(&(objectClass=user)(samaccountname=" + EscapeLDAPFilter(m_sUserName) + "))";
						ds.PropertiesToLoad.Add("givenName");
						ds.PropertiesToLoad.Add("initials");
						ds.PropertiesToLoad.Add("sn");
						ds.PropertiesToLoad.Add("displayname");
						// FindOne gives null when no account matches. The next line then throws,
						// and the outer catch leaves the names null.
						SearchResult sr				= ds.FindOne();
						using (DirectoryEntry de	= sr.GetDirectoryEntry())
						{
							// On failure ADGetString returns "(error) ..." text, not an empty
							// string, so that text can reach FullName.
							if (ADGetString (de, "initials").ToString ().Trim ().Length == 0)
							{
								m_sFullName				= ADGetString(de, "givenName") + " " + ADGetString(de, "sn");
							}
							else
							{
								m_sFullName				= ADGetString(de, "givenName") + " " + ADGetString(de, "initials") + " " + ADGetString(de, "sn");
							}
							m_sDisplayName				= ADGetString(de, "displayname");
						}
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// Экранирует спецсимволы значения для фильтра LDAP
		/// </summary>
		/// <param name="value">значение</param>
		/// <returns>экранированное значение</returns>
		private static string EscapeLDAPFilter(string value)
		{
			if(value == null) return null;
			StringBuilder sb = new StringBuilder();
			// Each filter metacharacter becomes a backslash and two hex digits, e.g. "a*b" gives
			// "a\2ab", so it matches literally.
			foreach(char ch in value)
			{
				switch(ch)
				{
					case '\\': sb.Append("\\5c"); break;
					case '*': sb.Append("\\2a"); break;
					case '(': sb.Append("\\28"); break;
					case ')': sb.Append("\\29"); break;
					case '\0': sb.Append("\\00"); break;
					default: sb.Append(ch); break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Поток поиска имени хоста
		/// </summary>
		/// <param name="obj">массив объектов { EventWaitHandle, pstring }</param>
		/// <remarks>
		/// { EventWaitHandle, pstring } - возвращает полученное имя
		/// </remarks>
		private void thADGetData(object obj)
		{
			object[] c = (object[])obj;
			EventWaitHandle evt = (EventWaitHandle) c[0];
			pstring sHost = (pstring) c[1];
			string sHostLocal = sHost.s;

			try
			{
				// The finally block writes the result and releases the caller whether the lookup
				// succeeds, fails or is aborted.
				try
				{
					using (DirectoryEntry rootDSE	= new DirectoryEntry("LDAP://"+sDomain+"/rootDSE"))
					{
						sHostLocal = rootDSE.Properties["dnsHostName"][0].ToString();
					}
				}
				catch
				{
					sHostLocal = "";
				}
			}
			finally
			{
				sHost.s = sHostLocal;
				evt.Set();
			}
		}

		/// <summary>
		/// Класс для передачи строк по ссылке
		/// </summary>
		private class pstring
		{
			public string s;
		}

		/// <summary>
		/// Извлекает значение атрибута <paramref name="property"/> из <paramref name="de"/>.Properties
		/// </summary>
		/// <param name="de">объект DirectoryEntry</param>
		/// <param name="property">атрибут</param>
		/// <param name="decorate">очищать значения от посторонних слов</param>
		/// <returns>строка с перечислением через точку с запятой полученных значений</returns>
		/// <remarks>в случае ошибки возвращает строку, начинающуюсь "(error) " и далее текст ошибки</remarks>
		public static string ADGetProperties(DirectoryEntry de, string property, bool decorate)
		{
			try
			{
				string s="";
				foreach(object o in de.Properties[property])
				{
					string t = o.ToString();
					if(decorate)
						s += DecorateLDAPQuery(t) + "; ";
					else
						s += t + "; ";
				}
				if(s=="") return "";
				// Drops the trailing "; ", e.g. "a" and "b" give "a; b". No values give an empty
				// string.
				return s.Substring(0, s.Length-2);
			}
			catch(Exception e)
			{
				return "(error) " + e.Message;
			}
		}

		/// <summary>
		/// Извлекает значение атрибута bool <paramref name="property"/> из <paramref name="de"/>.Properties
		/// </summary>
		/// <param name="de">объект DirectoryEntry</param>
		/// <param name="property">атрибут</param>
		/// <returns>строка с перечислением через точку с запятой полученных значений</returns>
		/// <remarks>в случае ошибки возвращает строку, начинающуюсь "(error) " и далее текст ошибки</remarks>
		public static string ADGetBool(DirectoryEntry de, string property)
		{
			try
			{
				string s="";
				foreach(bool o in de.Properties[property])
				{
					s += (o ? "Yes" : "No") + "; ";
				}
				if(s=="") return "";
				return s.Substring(0, s.Length-2);
			}
			catch(Exception e)
			{
				return "(error) " + e.Message;
			}
		}

		/// <summary>
		/// Извлекает значение атрибута string <paramref name="property"/> из <paramref name="de"/>.Properties
		/// </summary>
		/// <param name="de">объект DirectoryEntry</param>
		/// <param name="property">атрибут</param>
		/// <returns>строка с перечислением через точку с запятой полученных значений</returns>
		/// <remarks>в случае ошибки возвращает строку, начинающуюсь "(error) " и далее текст ошибки</remarks>
		public static string ADGetString(DirectoryEntry de, string property)
		{
			try
			{
				string s="";
				foreach(string o in de.Properties[property])
				{
					s += o + "; ";
				}
				if(s=="") return "";
				return s.Substring(0, s.Length-2);
			}
			catch(Exception e)
			{
				return "(error) " + e.Message;
			}
		}

		public static string DecorateLDAPQuery(string q)
		{
			int sep = q.IndexOf(',');
			// Keeps only the CN value, e.g. "CN=x,OU=y" gives "x". Other text comes back
			// unchanged.
			if(q.Length < 3 || q.Substring(0,3)!="CN=")
				return q;
			if(sep>=0)
				return q.Substring(3, sep-3);
			else
				return q.Substring(3);
		}
	}
}
