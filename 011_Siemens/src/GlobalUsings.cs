// The global-namespace classes use the transports, settings and handlers declared in this namespace.
global using Siemens.SelvoLor.Mobile.API.Win;
