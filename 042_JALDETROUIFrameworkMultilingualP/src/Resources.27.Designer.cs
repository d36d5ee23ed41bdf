namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string SCRG0561 {
            get {
                return ResourceManager.GetString("SCRG0561", resourceCulture);
            }
        }
        
        public static string SCRG0562 {
            get {
                return ResourceManager.GetString("SCRG0562", resourceCulture);
            }
        }
        
        public static string SCRG0563 {
            get {
                return ResourceManager.GetString("SCRG0563", resourceCulture);
            }
        }
        
        public static string SCRG0564 {
            get {
                return ResourceManager.GetString("SCRG0564", resourceCulture);
            }
        }
        
        public static string SCRG0565 {
            get {
                return ResourceManager.GetString("SCRG0565", resourceCulture);
            }
        }
        
        public static string SCRG0566 {
            get {
                return ResourceManager.GetString("SCRG0566", resourceCulture);
            }
        }
        
        public static string SCRG0567 {
            get {
                return ResourceManager.GetString("SCRG0567", resourceCulture);
            }
        }
        
        public static string SCRG0568 {
            get {
                return ResourceManager.GetString("SCRG0568", resourceCulture);
            }
        }
        
        public static string SCRG0569 {
            get {
                return ResourceManager.GetString("SCRG0569", resourceCulture);
            }
        }
        
        public static string SCRG0570 {
            get {
                return ResourceManager.GetString("SCRG0570", resourceCulture);
            }
        }
        
        public static string SCRG0571 {
            get {
                return ResourceManager.GetString("SCRG0571", resourceCulture);
            }
        }
        
        public static string SCRG0572 {
            get {
                return ResourceManager.GetString("SCRG0572", resourceCulture);
            }
        }
        
        public static string SCRG0573 {
            get {
                return ResourceManager.GetString("SCRG0573", resourceCulture);
            }
        }
        
        public static string SCRG0574 {
            get {
                return ResourceManager.GetString("SCRG0574", resourceCulture);
            }
        }
        
        public static string SCRG0575 {
            get {
                return ResourceManager.GetString("SCRG0575", resourceCulture);
            }
        }
        
        public static string SCRG0576 {
            get {
                return ResourceManager.GetString("SCRG0576", resourceCulture);
            }
        }
        
        public static string SCRG0577 {
            get {
                return ResourceManager.GetString("SCRG0577", resourceCulture);
            }
        }
        
        public static string SCRG0578 {
            get {
                return ResourceManager.GetString("SCRG0578", resourceCulture);
            }
        }
        
        public static string SCRG0579 {
            get {
                return ResourceManager.GetString("SCRG0579", resourceCulture);
            }
        }
        
        public static string SCRG0580 {
            get {
                return ResourceManager.GetString("SCRG0580", resourceCulture);
            }
        }
        
        public static string SCRG0581 {
            get {
                return ResourceManager.GetString("SCRG0581", resourceCulture);
            }
        }
        
        public static string SCRG0582 {
            get {
                return ResourceManager.GetString("SCRG0582", resourceCulture);
            }
        }
        
        public static string SCRG0583 {
            get {
                return ResourceManager.GetString("SCRG0583", resourceCulture);
            }
        }
        
        public static string SCRG0584 {
            get {
                return ResourceManager.GetString("SCRG0584", resourceCulture);
            }
        }
        
        public static string SCRG0585 {
            get {
                return ResourceManager.GetString("SCRG0585", resourceCulture);
            }
        }
        
        public static string SCRG0586 {
            get {
                return ResourceManager.GetString("SCRG0586", resourceCulture);
            }
        }
        
        public static string SCRG0587 {
            get {
                return ResourceManager.GetString("SCRG0587", resourceCulture);
            }
        }
        
        public static string SCRG0588 {
            get {
                return ResourceManager.GetString("SCRG0588", resourceCulture);
            }
        }
        
        public static string SCRG0589 {
            get {
                return ResourceManager.GetString("SCRG0589", resourceCulture);
            }
        }
        
        public static string SCRG0590 {
            get {
                return ResourceManager.GetString("SCRG0590", resourceCulture);
            }
        }
        
        public static string SCRG0591 {
            get {
                return ResourceManager.GetString("SCRG0591", resourceCulture);
            }
        }
        
        public static string SCRG0592 {
            get {
                return ResourceManager.GetString("SCRG0592", resourceCulture);
            }
        }
        
        public static string SCRG0593 {
            get {
                return ResourceManager.GetString("SCRG0593", resourceCulture);
            }
        }
        
        public static string SCRG0594 {
            get {
                return ResourceManager.GetString("SCRG0594", resourceCulture);
            }
        }
        
        public static string SCRG0595 {
            get {
                return ResourceManager.GetString("SCRG0595", resourceCulture);
            }
        }
        
        public static string SCRG0596 {
            get {
                return ResourceManager.GetString("SCRG0596", resourceCulture);
            }
        }
        
        public static string SCRG0597 {
            get {
                return ResourceManager.GetString("SCRG0597", resourceCulture);
            }
        }
        
        public static string SCRG0598 {
            get {
                return ResourceManager.GetString("SCRG0598", resourceCulture);
            }
        }
        
        public static string SCRG0599 {
            get {
                return ResourceManager.GetString("SCRG0599", resourceCulture);
            }
        }
        
        public static string SCRG0600 {
            get {
                return ResourceManager.GetString("SCRG0600", resourceCulture);
            }
        }
        
        public static string SCRG0601 {
            get {
                return ResourceManager.GetString("SCRG0601", resourceCulture);
            }
        }
        
        public static string SCRG0602 {
            get {
                return ResourceManager.GetString("SCRG0602", resourceCulture);
            }
        }
        
        public static string SCRG0603 {
            get {
                return ResourceManager.GetString("SCRG0603", resourceCulture);
            }
        }
        
        public static string SCRG0604 {
            get {
                return ResourceManager.GetString("SCRG0604", resourceCulture);
            }
        }
        
        public static string SCRG0605 {
            get {
                return ResourceManager.GetString("SCRG0605", resourceCulture);
            }
        }
        
        public static string SCRG0606 {
            get {
                return ResourceManager.GetString("SCRG0606", resourceCulture);
            }
        }
        
        public static string SCRG0607 {
            get {
                return ResourceManager.GetString("SCRG0607", resourceCulture);
            }
        }
        
        public static string SCRG0608 {
            get {
                return ResourceManager.GetString("SCRG0608", resourceCulture);
            }
        }
        
        public static string SCRG0609 {
            get {
                return ResourceManager.GetString("SCRG0609", resourceCulture);
            }
        }
        
        public static string SCRG0610 {
            get {
                return ResourceManager.GetString("SCRG0610", resourceCulture);
            }
        }
        
        public static string SCRG0611 {
            get {
                return ResourceManager.GetString("SCRG0611", resourceCulture);
            }
        }
        
        public static string SCRG0612 {
            get {
                return ResourceManager.GetString("SCRG0612", resourceCulture);
            }
        }
        
        public static string SCRG0613 {
            get {
                return ResourceManager.GetString("SCRG0613", resourceCulture);
            }
        }
        
        public static string SCRG0614 {
            get {
                return ResourceManager.GetString("SCRG0614", resourceCulture);
            }
        }
        
        public static string SCRG0615 {
            get {
                return ResourceManager.GetString("SCRG0615", resourceCulture);
            }
        }
        
        public static string SCRG0616 {
            get {
                return ResourceManager.GetString("SCRG0616", resourceCulture);
            }
        }
        
        public static string SCRG0617 {
            get {
                return ResourceManager.GetString("SCRG0617", resourceCulture);
            }
        }
        
        public static string SCRG0618 {
            get {
                return ResourceManager.GetString("SCRG0618", resourceCulture);
            }
        }
        
        public static string SCRG0619 {
            get {
                return ResourceManager.GetString("SCRG0619", resourceCulture);
            }
        }
        
        public static string SCRG0620 {
            get {
                return ResourceManager.GetString("SCRG0620", resourceCulture);
            }
        }
        
        public static string SCRG0621 {
            get {
                return ResourceManager.GetString("SCRG0621", resourceCulture);
            }
        }
        
        public static string SCRG0622 {
            get {
                return ResourceManager.GetString("SCRG0622", resourceCulture);
            }
        }
        
        public static string SCRG0623 {
            get {
                return ResourceManager.GetString("SCRG0623", resourceCulture);
            }
        }
        
        public static string SCRG0624 {
            get {
                return ResourceManager.GetString("SCRG0624", resourceCulture);
            }
        }
        
        public static string SCRG0625 {
            get {
                return ResourceManager.GetString("SCRG0625", resourceCulture);
            }
        }
        
        public static string SCRG0626 {
            get {
                return ResourceManager.GetString("SCRG0626", resourceCulture);
            }
        }
        
        public static string SCRG0627 {
            get {
                return ResourceManager.GetString("SCRG0627", resourceCulture);
            }
        }
        
        public static string SCRG0628 {
            get {
                return ResourceManager.GetString("SCRG0628", resourceCulture);
            }
        }
        
        public static string SCRG0629 {
            get {
                return ResourceManager.GetString("SCRG0629", resourceCulture);
            }
        }
        
        public static string SCRG4001 {
            get {
                return ResourceManager.GetString("SCRG4001", resourceCulture);
            }
        }
        
        public static string SCRG4002 {
            get {
                return ResourceManager.GetString("SCRG4002", resourceCulture);
            }
        }
        
        public static string SCRG4003 {
            get {
                return ResourceManager.GetString("SCRG4003", resourceCulture);
            }
        }
        
        public static string SCRG4004 {
            get {
                return ResourceManager.GetString("SCRG4004", resourceCulture);
            }
        }
        
        public static string SCRG4005 {
            get {
                return ResourceManager.GetString("SCRG4005", resourceCulture);
            }
        }
        
        public static string SCRG4006 {
            get {
                return ResourceManager.GetString("SCRG4006", resourceCulture);
            }
        }
        
        public static string SCRG4007 {
            get {
                return ResourceManager.GetString("SCRG4007", resourceCulture);
            }
        }
        
        public static string SCRG4008 {
            get {
                return ResourceManager.GetString("SCRG4008", resourceCulture);
            }
        }
        
        public static string SCRG4009 {
            get {
                return ResourceManager.GetString("SCRG4009", resourceCulture);
            }
        }
        
        public static string SCRG4010 {
            get {
                return ResourceManager.GetString("SCRG4010", resourceCulture);
            }
        }
        
        public static string SCRG4011 {
            get {
                return ResourceManager.GetString("SCRG4011", resourceCulture);
            }
        }
        
        public static string SCRG4012 {
            get {
                return ResourceManager.GetString("SCRG4012", resourceCulture);
            }
        }
        
        public static string SCRG4013 {
            get {
                return ResourceManager.GetString("SCRG4013", resourceCulture);
            }
        }
        
        public static string SCRG4014 {
            get {
                return ResourceManager.GetString("SCRG4014", resourceCulture);
            }
        }
        
        public static string SCRG4015 {
            get {
                return ResourceManager.GetString("SCRG4015", resourceCulture);
            }
        }
        
        public static string SCRG4016 {
            get {
                return ResourceManager.GetString("SCRG4016", resourceCulture);
            }
        }
        
        public static string SCRG4017 {
            get {
                return ResourceManager.GetString("SCRG4017", resourceCulture);
            }
        }
        
        public static string SCRG4018 {
            get {
                return ResourceManager.GetString("SCRG4018", resourceCulture);
            }
        }
        
        public static string SCRG4019 {
            get {
                return ResourceManager.GetString("SCRG4019", resourceCulture);
            }
        }
        
        public static string SCRG4020 {
            get {
                return ResourceManager.GetString("SCRG4020", resourceCulture);
            }
        }
        
        public static string SCRG4021 {
            get {
                return ResourceManager.GetString("SCRG4021", resourceCulture);
            }
        }
        
        public static string SCRG4022 {
            get {
                return ResourceManager.GetString("SCRG4022", resourceCulture);
            }
        }
        
        public static string SCRG4023 {
            get {
                return ResourceManager.GetString("SCRG4023", resourceCulture);
            }
        }
        
        public static string SCRG4024 {
            get {
                return ResourceManager.GetString("SCRG4024", resourceCulture);
            }
        }
        
        public static string SCRG4025 {
            get {
                return ResourceManager.GetString("SCRG4025", resourceCulture);
            }
        }
        
        public static string SCRG4026 {
            get {
                return ResourceManager.GetString("SCRG4026", resourceCulture);
            }
        }
        
        public static string SCRG4027 {
            get {
                return ResourceManager.GetString("SCRG4027", resourceCulture);
            }
        }
        
        public static string SCRG4028 {
            get {
                return ResourceManager.GetString("SCRG4028", resourceCulture);
            }
        }
        
        public static string SCRG4029 {
            get {
                return ResourceManager.GetString("SCRG4029", resourceCulture);
            }
        }
        
        public static string SCRG4030 {
            get {
                return ResourceManager.GetString("SCRG4030", resourceCulture);
            }
        }
        
        public static string SCRG4031 {
            get {
                return ResourceManager.GetString("SCRG4031", resourceCulture);
            }
        }
        
        public static string SCRG4032 {
            get {
                return ResourceManager.GetString("SCRG4032", resourceCulture);
            }
        }
        
        public static string SCRG4033 {
            get {
                return ResourceManager.GetString("SCRG4033", resourceCulture);
            }
        }
        
        public static string SCRG4034 {
            get {
                return ResourceManager.GetString("SCRG4034", resourceCulture);
            }
        }
        
        public static string SCRG4035 {
            get {
                return ResourceManager.GetString("SCRG4035", resourceCulture);
            }
        }
        
        public static string SCRG4036 {
            get {
                return ResourceManager.GetString("SCRG4036", resourceCulture);
            }
        }
        
        public static string SCRG4037 {
            get {
                return ResourceManager.GetString("SCRG4037", resourceCulture);
            }
        }
        
        public static string SCRG4038 {
            get {
                return ResourceManager.GetString("SCRG4038", resourceCulture);
            }
        }
        
        public static string SCRG4039 {
            get {
                return ResourceManager.GetString("SCRG4039", resourceCulture);
            }
        }
        
        public static string SCRG4040 {
            get {
                return ResourceManager.GetString("SCRG4040", resourceCulture);
            }
        }
        
        public static string SCRG4041 {
            get {
                return ResourceManager.GetString("SCRG4041", resourceCulture);
            }
        }
        
        public static string SCRG4042 {
            get {
                return ResourceManager.GetString("SCRG4042", resourceCulture);
            }
        }
        
        public static string SCRG4043 {
            get {
                return ResourceManager.GetString("SCRG4043", resourceCulture);
            }
        }
        
        public static string SCRG4044 {
            get {
                return ResourceManager.GetString("SCRG4044", resourceCulture);
            }
        }
        
        public static string SCRG4045 {
            get {
                return ResourceManager.GetString("SCRG4045", resourceCulture);
            }
        }
        
        public static string SCRG4046 {
            get {
                return ResourceManager.GetString("SCRG4046", resourceCulture);
            }
        }
        
        public static string SCRG4047 {
            get {
                return ResourceManager.GetString("SCRG4047", resourceCulture);
            }
        }
        
        public static string SCRG4048 {
            get {
                return ResourceManager.GetString("SCRG4048", resourceCulture);
            }
        }
        
        public static string SCRG4049 {
            get {
                return ResourceManager.GetString("SCRG4049", resourceCulture);
            }
        }
        
        public static string SCRG4050 {
            get {
                return ResourceManager.GetString("SCRG4050", resourceCulture);
            }
        }
        
        public static string SCRG4051 {
            get {
                return ResourceManager.GetString("SCRG4051", resourceCulture);
            }
        }
        
        public static string SCRG4052 {
            get {
                return ResourceManager.GetString("SCRG4052", resourceCulture);
            }
        }
        
        public static string SCRG4053 {
            get {
                return ResourceManager.GetString("SCRG4053", resourceCulture);
            }
        }
        
        public static string SCRG4054 {
            get {
                return ResourceManager.GetString("SCRG4054", resourceCulture);
            }
        }
        
        public static string SCRG4055 {
            get {
                return ResourceManager.GetString("SCRG4055", resourceCulture);
            }
        }
        
        public static string SCRG4056 {
            get {
                return ResourceManager.GetString("SCRG4056", resourceCulture);
            }
        }
        
        public static string SCRG4057 {
            get {
                return ResourceManager.GetString("SCRG4057", resourceCulture);
            }
        }
        
        public static string SCRG4058 {
            get {
                return ResourceManager.GetString("SCRG4058", resourceCulture);
            }
        }
        
        public static string SCRG4059 {
            get {
                return ResourceManager.GetString("SCRG4059", resourceCulture);
            }
        }
        
        public static string SCRG4060 {
            get {
                return ResourceManager.GetString("SCRG4060", resourceCulture);
            }
        }
        
        public static string SCRG4061 {
            get {
                return ResourceManager.GetString("SCRG4061", resourceCulture);
            }
        }
        
        public static string SCRG4062 {
            get {
                return ResourceManager.GetString("SCRG4062", resourceCulture);
            }
        }
        
        public static string SCRG4063 {
            get {
                return ResourceManager.GetString("SCRG4063", resourceCulture);
            }
        }
        
        public static string SCRG4064 {
            get {
                return ResourceManager.GetString("SCRG4064", resourceCulture);
            }
        }
        
        public static string SCRG4065 {
            get {
                return ResourceManager.GetString("SCRG4065", resourceCulture);
            }
        }
        
        public static string SCRG4066 {
            get {
                return ResourceManager.GetString("SCRG4066", resourceCulture);
            }
        }
        
        public static string SCRG4067 {
            get {
                return ResourceManager.GetString("SCRG4067", resourceCulture);
            }
        }
        
        public static string SCRG4068 {
            get {
                return ResourceManager.GetString("SCRG4068", resourceCulture);
            }
        }
        
        public static string SCRG4069 {
            get {
                return ResourceManager.GetString("SCRG4069", resourceCulture);
            }
        }
        
        public static string SCRG4070 {
            get {
                return ResourceManager.GetString("SCRG4070", resourceCulture);
            }
        }
        
        public static string SCRG4071 {
            get {
                return ResourceManager.GetString("SCRG4071", resourceCulture);
            }
        }
        
        public static string SCRG4072 {
            get {
                return ResourceManager.GetString("SCRG4072", resourceCulture);
            }
        }
        
        public static string SCRG4073 {
            get {
                return ResourceManager.GetString("SCRG4073", resourceCulture);
            }
        }
        
        public static string SCRG4074 {
            get {
                return ResourceManager.GetString("SCRG4074", resourceCulture);
            }
        }
        
        public static string SCRG4075 {
            get {
                return ResourceManager.GetString("SCRG4075", resourceCulture);
            }
        }
        
        public static string SCRG4076 {
            get {
                return ResourceManager.GetString("SCRG4076", resourceCulture);
            }
        }
        
        public static string SCRG4077 {
            get {
                return ResourceManager.GetString("SCRG4077", resourceCulture);
            }
        }
        
        public static string SCRG4078 {
            get {
                return ResourceManager.GetString("SCRG4078", resourceCulture);
            }
        }
        
        public static string SCRG4079 {
            get {
                return ResourceManager.GetString("SCRG4079", resourceCulture);
            }
        }
        
        public static string SCRG4080 {
            get {
                return ResourceManager.GetString("SCRG4080", resourceCulture);
            }
        }
        
        public static string SCRG4081 {
            get {
                return ResourceManager.GetString("SCRG4081", resourceCulture);
            }
        }
        
        public static string SCRG4082 {
            get {
                return ResourceManager.GetString("SCRG4082", resourceCulture);
            }
        }
        
        public static string SCRG4083 {
            get {
                return ResourceManager.GetString("SCRG4083", resourceCulture);
            }
        }
        
        public static string SCRG4084 {
            get {
                return ResourceManager.GetString("SCRG4084", resourceCulture);
            }
        }
        
        public static string SEDP0070 {
            get {
                return ResourceManager.GetString("SEDP0070", resourceCulture);
            }
        }
        
        public static string SEKP0001 {
            get {
                return ResourceManager.GetString("SEKP0001", resourceCulture);
            }
        }
        
        public static string SEKP0002 {
            get {
                return ResourceManager.GetString("SEKP0002", resourceCulture);
            }
        }
        
        public static string SEKP0003 {
            get {
                return ResourceManager.GetString("SEKP0003", resourceCulture);
            }
        }
        
        public static string SEKP0004 {
            get {
                return ResourceManager.GetString("SEKP0004", resourceCulture);
            }
        }
        
        public static string SEKP0005 {
            get {
                return ResourceManager.GetString("SEKP0005", resourceCulture);
            }
        }
        
        public static string SEKP0006 {
            get {
                return ResourceManager.GetString("SEKP0006", resourceCulture);
            }
        }
        
        public static string SEKP0007 {
            get {
                return ResourceManager.GetString("SEKP0007", resourceCulture);
            }
        }
        
        public static string SEKP0008 {
            get {
                return ResourceManager.GetString("SEKP0008", resourceCulture);
            }
        }
        
        public static string SEKP0009 {
            get {
                return ResourceManager.GetString("SEKP0009", resourceCulture);
            }
        }
        
        public static string SEKP0010 {
            get {
                return ResourceManager.GetString("SEKP0010", resourceCulture);
            }
        }
        
        public static string SEKP0011 {
            get {
                return ResourceManager.GetString("SEKP0011", resourceCulture);
            }
        }
        
        public static string SEKP0012 {
            get {
                return ResourceManager.GetString("SEKP0012", resourceCulture);
            }
        }
        
        public static string SEKP0013 {
            get {
                return ResourceManager.GetString("SEKP0013", resourceCulture);
            }
        }
        
        public static string SEKP0014 {
            get {
                return ResourceManager.GetString("SEKP0014", resourceCulture);
            }
        }
        
        public static string SEKP0015 {
            get {
                return ResourceManager.GetString("SEKP0015", resourceCulture);
            }
        }
        
        public static string SEKP0016 {
            get {
                return ResourceManager.GetString("SEKP0016", resourceCulture);
            }
        }
        
        public static string SEKP0017 {
            get {
                return ResourceManager.GetString("SEKP0017", resourceCulture);
            }
        }
        
        public static string SEKP0018 {
            get {
                return ResourceManager.GetString("SEKP0018", resourceCulture);
            }
        }
        
        public static string SEKP0019 {
            get {
                return ResourceManager.GetString("SEKP0019", resourceCulture);
            }
        }
        
        public static string SEKP0020 {
            get {
                return ResourceManager.GetString("SEKP0020", resourceCulture);
            }
        }
        
        public static string SEKP0021 {
            get {
                return ResourceManager.GetString("SEKP0021", resourceCulture);
            }
        }
        
        public static string SEKP0022 {
            get {
                return ResourceManager.GetString("SEKP0022", resourceCulture);
            }
        }
        
        public static string SEKP0023 {
            get {
                return ResourceManager.GetString("SEKP0023", resourceCulture);
            }
        }
        
        public static string SEKP0024 {
            get {
                return ResourceManager.GetString("SEKP0024", resourceCulture);
            }
        }
        
        public static string SEKP0025 {
            get {
                return ResourceManager.GetString("SEKP0025", resourceCulture);
            }
        }
        
        public static string SEKP0026 {
            get {
                return ResourceManager.GetString("SEKP0026", resourceCulture);
            }
        }
        
        public static string SEKP0027 {
            get {
                return ResourceManager.GetString("SEKP0027", resourceCulture);
            }
        }
        
        public static string SEKP0028 {
            get {
                return ResourceManager.GetString("SEKP0028", resourceCulture);
            }
        }
        
        public static string SEKP0029 {
            get {
                return ResourceManager.GetString("SEKP0029", resourceCulture);
            }
        }
        
        public static string SEKP0030 {
            get {
                return ResourceManager.GetString("SEKP0030", resourceCulture);
            }
        }
        
        public static string SEKP0031 {
            get {
                return ResourceManager.GetString("SEKP0031", resourceCulture);
            }
        }
        
        public static string SEKP0032 {
            get {
                return ResourceManager.GetString("SEKP0032", resourceCulture);
            }
        }
        
        public static string SEKP0033 {
            get {
                return ResourceManager.GetString("SEKP0033", resourceCulture);
            }
        }
        
        public static string SEKP0034 {
            get {
                return ResourceManager.GetString("SEKP0034", resourceCulture);
            }
        }
        
        public static string SEKP0035 {
            get {
                return ResourceManager.GetString("SEKP0035", resourceCulture);
            }
        }
        
        public static string SEKP0036 {
            get {
                return ResourceManager.GetString("SEKP0036", resourceCulture);
            }
        }
        
        public static string SEKP0037 {
            get {
                return ResourceManager.GetString("SEKP0037", resourceCulture);
            }
        }
        
        public static string SEKP0038 {
            get {
                return ResourceManager.GetString("SEKP0038", resourceCulture);
            }
        }
        
        public static string SEKP0039 {
            get {
                return ResourceManager.GetString("SEKP0039", resourceCulture);
            }
        }
        
        public static string SEKP0040 {
            get {
                return ResourceManager.GetString("SEKP0040", resourceCulture);
            }
        }
        
        public static string SEKP0041 {
            get {
                return ResourceManager.GetString("SEKP0041", resourceCulture);
            }
        }
        
        public static string SEKP0042 {
            get {
                return ResourceManager.GetString("SEKP0042", resourceCulture);
            }
        }
        
        public static string SEKP0043 {
            get {
                return ResourceManager.GetString("SEKP0043", resourceCulture);
            }
        }
        
        public static string SEKP0044 {
            get {
                return ResourceManager.GetString("SEKP0044", resourceCulture);
            }
        }
        
        public static string SEKP0045 {
            get {
                return ResourceManager.GetString("SEKP0045", resourceCulture);
            }
        }
        
        public static string SEKP0046 {
            get {
                return ResourceManager.GetString("SEKP0046", resourceCulture);
            }
        }
        
        public static string SEKP0047 {
            get {
                return ResourceManager.GetString("SEKP0047", resourceCulture);
            }
        }
        
        public static string SEKP0048 {
            get {
                return ResourceManager.GetString("SEKP0048", resourceCulture);
            }
        }
        
        public static string SEKP0049 {
            get {
                return ResourceManager.GetString("SEKP0049", resourceCulture);
            }
        }
        
        public static string SEKP0050 {
            get {
                return ResourceManager.GetString("SEKP0050", resourceCulture);
            }
        }
        
        public static string SEKP0051 {
            get {
                return ResourceManager.GetString("SEKP0051", resourceCulture);
            }
        }
        
        public static string SEKP0052 {
            get {
                return ResourceManager.GetString("SEKP0052", resourceCulture);
            }
        }
        
        public static string SEKP0053 {
            get {
                return ResourceManager.GetString("SEKP0053", resourceCulture);
            }
        }
        
        public static string SEKP0054 {
            get {
                return ResourceManager.GetString("SEKP0054", resourceCulture);
            }
        }
        
        public static string SEKP0055 {
            get {
                return ResourceManager.GetString("SEKP0055", resourceCulture);
            }
        }
        
        public static string SEKP0056 {
            get {
                return ResourceManager.GetString("SEKP0056", resourceCulture);
            }
        }
        
        public static string SEKP0057 {
            get {
                return ResourceManager.GetString("SEKP0057", resourceCulture);
            }
        }
        
        public static string SEKP0058 {
            get {
                return ResourceManager.GetString("SEKP0058", resourceCulture);
            }
        }
        
        public static string SEKP0059 {
            get {
                return ResourceManager.GetString("SEKP0059", resourceCulture);
            }
        }
        
        public static string SEKP0060 {
            get {
                return ResourceManager.GetString("SEKP0060", resourceCulture);
            }
        }
        
        public static string SEKP0061 {
            get {
                return ResourceManager.GetString("SEKP0061", resourceCulture);
            }
        }
        
        public static string SEKP0062 {
            get {
                return ResourceManager.GetString("SEKP0062", resourceCulture);
            }
        }
        
        public static string SEKP0063 {
            get {
                return ResourceManager.GetString("SEKP0063", resourceCulture);
            }
        }
        
        public static string SEKP0064 {
            get {
                return ResourceManager.GetString("SEKP0064", resourceCulture);
            }
        }
        
        public static string SEKP0065 {
            get {
                return ResourceManager.GetString("SEKP0065", resourceCulture);
            }
        }
        
        public static string SEKP0066 {
            get {
                return ResourceManager.GetString("SEKP0066", resourceCulture);
            }
        }
        
        public static string SEKP0067 {
            get {
                return ResourceManager.GetString("SEKP0067", resourceCulture);
            }
        }
        
        public static string SEKP0068 {
            get {
                return ResourceManager.GetString("SEKP0068", resourceCulture);
            }
        }
        
        public static string SEKP0069 {
            get {
                return ResourceManager.GetString("SEKP0069", resourceCulture);
            }
        }
        
        public static string SEKP0070 {
            get {
                return ResourceManager.GetString("SEKP0070", resourceCulture);
            }
        }
        
        public static string SEKP0071 {
            get {
                return ResourceManager.GetString("SEKP0071", resourceCulture);
            }
        }
        
        public static string SEKP0072 {
            get {
                return ResourceManager.GetString("SEKP0072", resourceCulture);
            }
        }
        
        public static string SEKP0073 {
            get {
                return ResourceManager.GetString("SEKP0073", resourceCulture);
            }
        }
        
        public static string SEKP0074 {
            get {
                return ResourceManager.GetString("SEKP0074", resourceCulture);
            }
        }
        
        public static string SEKP0075 {
            get {
                return ResourceManager.GetString("SEKP0075", resourceCulture);
            }
        }
        
        public static string SEKP0076 {
            get {
                return ResourceManager.GetString("SEKP0076", resourceCulture);
            }
        }
        
        public static string SEKP0077 {
            get {
                return ResourceManager.GetString("SEKP0077", resourceCulture);
            }
        }
        
        public static string SEKP0078 {
            get {
                return ResourceManager.GetString("SEKP0078", resourceCulture);
            }
        }
        
        public static string SEKP0079 {
            get {
                return ResourceManager.GetString("SEKP0079", resourceCulture);
            }
        }
        
        public static string SEKP0080 {
            get {
                return ResourceManager.GetString("SEKP0080", resourceCulture);
            }
        }
        
        public static string SEKP0081 {
            get {
                return ResourceManager.GetString("SEKP0081", resourceCulture);
            }
        }
        
        public static string SEKP0082 {
            get {
                return ResourceManager.GetString("SEKP0082", resourceCulture);
            }
        }
        
        public static string SEKP0083 {
            get {
                return ResourceManager.GetString("SEKP0083", resourceCulture);
            }
        }
        
        public static string SEKP0084 {
            get {
                return ResourceManager.GetString("SEKP0084", resourceCulture);
            }
        }
        
        public static string SEKP0085 {
            get {
                return ResourceManager.GetString("SEKP0085", resourceCulture);
            }
        }
        
        public static string SEKP0086 {
            get {
                return ResourceManager.GetString("SEKP0086", resourceCulture);
            }
        }
        
        public static string SEKP0087 {
            get {
                return ResourceManager.GetString("SEKP0087", resourceCulture);
            }
        }
        
        public static string SEKP0088 {
            get {
                return ResourceManager.GetString("SEKP0088", resourceCulture);
            }
        }
        
        public static string SEKP0089 {
            get {
                return ResourceManager.GetString("SEKP0089", resourceCulture);
            }
        }
        
        public static string SEKP0090 {
            get {
                return ResourceManager.GetString("SEKP0090", resourceCulture);
            }
        }
        
        public static string SEKP0091 {
            get {
                return ResourceManager.GetString("SEKP0091", resourceCulture);
            }
        }
        
        public static string SEKP0092 {
            get {
                return ResourceManager.GetString("SEKP0092", resourceCulture);
            }
        }
        
        public static string SEKP0093 {
            get {
                return ResourceManager.GetString("SEKP0093", resourceCulture);
            }
        }
        
        public static string SEKP0094 {
            get {
                return ResourceManager.GetString("SEKP0094", resourceCulture);
            }
        }
        
        public static string SEKP0095 {
            get {
                return ResourceManager.GetString("SEKP0095", resourceCulture);
            }
        }
        
        public static string SEKP0096 {
            get {
                return ResourceManager.GetString("SEKP0096", resourceCulture);
            }
        }
        
        public static string SEKP0097 {
            get {
                return ResourceManager.GetString("SEKP0097", resourceCulture);
            }
        }
        
        public static string SEKP0098 {
            get {
                return ResourceManager.GetString("SEKP0098", resourceCulture);
            }
        }
        
        public static string SEKP0099 {
            get {
                return ResourceManager.GetString("SEKP0099", resourceCulture);
            }
        }
        
        public static string SEKP0100 {
            get {
                return ResourceManager.GetString("SEKP0100", resourceCulture);
            }
        }
        
        public static string SEKP0101 {
            get {
                return ResourceManager.GetString("SEKP0101", resourceCulture);
            }
        }
        
        public static string SEKP0102 {
            get {
                return ResourceManager.GetString("SEKP0102", resourceCulture);
            }
        }
        
        public static string SEKP0103 {
            get {
                return ResourceManager.GetString("SEKP0103", resourceCulture);
            }
        }
    }
}
