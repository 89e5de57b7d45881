/*
 * Holds a role's id, name, description, account type, level, admin flag and a contractor-group id.
 * It adds two get-only properties for display: one returns Name for combobox binding, and the
 * other turns Type into its display name through EnumHelper.GetEnumDisplayName. XmlRoot makes
 * XmlSerializer write the root element as AppRole.
 */
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace PhanMemQuanLyThiCong.Model
{
    [XmlRoot("AppRole")]
    [Serializable]
    public class AppRoleViewModel
    {
        public Guid Id { get; set; } 
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Defaults to AccountType.None, so a role built without setting a type still has a defined
        /// Type for TypeName to convert.
        /// </summary>
        public AccountType Type { get; set; } = AccountType.None;
        public int? RoleLevelId { get; set; } 
        public bool IsAdmin { get; set; } = false;
        public Guid GroupInContractorId { get; set; }
        /// <summary>
        /// Returns Name unchanged, so it is null whenever Name is. Being get-only, it is skipped by
        /// XmlSerializer.
        /// </summary>
        public string DisplayInCombobox
        {
            get
            {
                return Name;
            }
        }
       
        /// <summary>
        /// Computed on every read from the current Type, so it changes as soon as Type is
        /// reassigned.
        /// </summary>
        public string TypeName
        {
            get
            {
                return EnumHelper.GetEnumDisplayName(Type);
            }
        }
        
    }
}
