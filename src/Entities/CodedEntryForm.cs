global using CodedEntryForm = AddressEditor.ItemSelectionDialog;
