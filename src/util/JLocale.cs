/*
 * Represents a locale as a language and country code pair, with shared constants for common
 * locales and a cached default. Equality, through Equals and through the == and != operators,
 * compares the two codes. Distinct instances such as CHINA, PRC and SIMPLIFIED_CHINESE therefore
 * compare equal and hash alike. ToString joins the codes with a hyphen.
 */
using UnityEngine;
using System;
using System.Text;
using java.native;

namespace java.util
{
    public class JLocale
    {
        public static readonly JLocale CANADA               = new JLocale("en", "CA");
        public static readonly JLocale CANADA_FRENCH        = new JLocale("fr", "CA");
        public static readonly JLocale CHINA                = new JLocale("zh", "CN");
        public static readonly JLocale CHINESE              = new JLocale("zh", "");
        public static readonly JLocale ENGLISH              = new JLocale("en", "");
        public static readonly JLocale FRANCE               = new JLocale("fr", "FR");
        public static readonly JLocale FRENCH               = new JLocale("fr", "");
        public static readonly JLocale GERMAN               = new JLocale("de", "");
        public static readonly JLocale GERMANY              = new JLocale("de", "DE");
        public static readonly JLocale ITALIAN              = new JLocale("it", "");
        public static readonly JLocale ITALY                = new JLocale("it", "IT");
        public static readonly JLocale JAPAN                = new JLocale("ja", "JP");
        public static readonly JLocale JAPANESE             = new JLocale("ja", "");
        public static readonly JLocale KOREA                = new JLocale("ko", "KR");
        public static readonly JLocale KOREAN               = new JLocale("ko", "");
        public static readonly JLocale PRC                  = new JLocale("zh", "CN");
        /// <summary>
        /// ROOT has both codes empty, so its ToString is the empty string.
        /// </summary>
        public static readonly JLocale ROOT                 = new JLocale("", "");
        public static readonly JLocale SIMPLIFIED_CHINESE   = new JLocale("zh", "CN");
        public static readonly JLocale TAIWAN               = new JLocale("zh", "TW");
        public static readonly JLocale TRADITIONAL_CHINESE  = new JLocale("zh", "TW");
        public static readonly JLocale UK                   = new JLocale("en", "GB");
        public static readonly JLocale US                   = new JLocale("en", "US");

        /// <summary>
        /// Set on the first GetDefault call and returned unchanged on every later call.
        /// </summary>
        private static JLocale defaultLocale = null;

        public static bool operator==(JLocale obj1, JLocale obj2)
        {
            // The casts to object keep this check from calling the operator recursively. Two nulls
            // are equal; a null and a non-null are not.
            if ((object)obj1 == null || (object)obj2 == null)
            {
                return (object)obj1 == (object)obj2;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator!=(JLocale obj1, JLocale obj2)
        {
            return !(obj1 == obj2);
        }

        private string language_ = "";
        private string country_ = "";

        /// <summary>
        /// The constructors are protected, so outside this class and its subclasses, locales come
        /// only from the static constants and GetDefault.
        /// </summary>
        protected JLocale(string language) : this(language, "")
        {
        }

        protected JLocale(string language, string country)
        {
            language_ = language;
            country_ = country;
        }

        public static JLocale GetDefault()
        {
            if (defaultLocale == null)
            {
                // Both branches set the default to zh with CN. The LANGUAGE_EMULATION preference
                // only decides whether JavaPlugin.GetDefaultLocale is called first.
                string language = PlayerPrefs.GetString("LANGUAGE_EMULATION", "");

                if (language.Length > 0)
                {
                    defaultLocale = new JLocale("zh", "CN");
                }
                else
                {
					JavaPlugin.GetDefaultLocale();
					defaultLocale = new JLocale("zh", "CN");
                }
            }

            return defaultLocale;
        }
		
		public String GetLanguage()
		{
			return language_;
		}
		
		public String GetCountry()
		{
			return country_;
		}

        public override bool Equals(object obj)
        {
            // Any object that is not a JLocale, including null, reaches the reference check and
            // gives false, since this is never null.
            if (obj != null && obj is JLocale)
            {
                return language_ == ((JLocale)obj).language_ && country_ == ((JLocale)obj).country_;
            }
            else
            {
                return (object)this == obj;
            }
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(language_, country_);
        }

        public override string ToString()
        {
            string result = language_;
            // US gives "en-US", while ENGLISH gives "en" because its country is empty.
            if (country_ != null && country_.Length > 0)
            {
                result += "-" + country_;
            }

            return result;
        }
    }
}
